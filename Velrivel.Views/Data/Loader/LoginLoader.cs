/*
 * Wraps the WCF login endpoints: login with student data, adding students to a login, uploading a
 * profile picture, and validating the stored session. Each method gets a client, attaches a
 * completion handler, builds a request with the configured AppId and selected BranchId, hashes
 * chosen fields, and then starts the async call. Results go back through caller-supplied
 * callbacks. Some paths return without calling the callback, so callers cannot count on one.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Data.Loader
{
	public class LoginLoader
	{
		public LoginLoader()
		{
		}

		/// <summary>
		/// The callback runs only for status codes 50, 40 and 10; on an error, a null result or any
		/// other code, nothing is called. Codes 40 and 10 pass the failed students, or null when
		/// there are none.
		/// </summary>
		public static void RequestLogin(LoginRequestItem loginRequest, Action<int, List<Student>> action)
		{
			var client = AppLogic.WcfClient.Get();

			client.LoginApplicationExCompleted += (sender, e) =>
			{
				if (AppLogic.WcfClient.HasError(e.Error)) { return; }
				if (AppLogic.WcfClient.HasNullResult(e.Result)) { return; }

				if (e.Result.StatusCode == 50)
				{
					action(e.Result.StatusCode, null);
				}
				if (e.Result.StatusCode == 40)
				{
					if (e.Result.FailedStudents.Length > 0)
						action(e.Result.StatusCode, e.Result.FailedStudents.ToList());
					else
						action(e.Result.StatusCode, null);
				}
				if (e.Result.StatusCode == 10)
				{
					if (e.Result.FailedStudents.Length > 0)
						action(e.Result.StatusCode, e.Result.FailedStudents.ToList());
					else
						action(e.Result.StatusCode, null);
				}

			};

			var requestModel = new LoginApplicationRequestEx
			{
				AppId = Velrivel.AppLogic.Base.App.I.Config.AppId,
				BranchId = Velrivel.AppLogic.Base.App.BranchData.GetSelectedBranchIdInt(),
				FirstName = loginRequest.FirstName,
				LastName = loginRequest.LastName,
				Email = loginRequest.Email,
				PostalCode = string.Empty,
				Mobile = loginRequest.Mobile,
				Description = string.Empty,
				StreetNumber = string.Empty,
				Students = loginRequest.StudentList.ToArray()
			};
			// Requests are built with the caller's Mobile as-is, so a null Mobile is replaced with
			// an empty string on both the request and the caller's item.
			if(loginRequest.Mobile == null)
				requestModel.Mobile = loginRequest.Mobile = string.Empty;

			// The StudentHash input joins each student's BSN4 in list order with no separator, so
			// students with 1234 and 5678 hash "12345678". Reordering the list changes the hash.
			requestModel.StudentHash = Core.PCL.DataHelper.PasswordHash(string.Join("", loginRequest.StudentList.Select(x => x.BSN4).Select(x => x.ToString()).ToArray()));

			// StudentHash must be set first because it is part of this hash, which concatenates
			// Email, StudentHash, AppId and BranchId in that order.
			requestModel.Hash = Core.PCL.DataHelper.PasswordHash(string.Concat(new object[] { requestModel.Email, requestModel.StudentHash, requestModel.AppId, requestModel.BranchId }));

			client.LoginApplicationExAsync(requestModel);
		}

		/// <summary>
		/// Links the given students to the login id held in local data. The callback gets true for
		/// status 10 and false for errors, a null result or status 40. Any other code gets no
		/// callback.
		/// </summary>
		public void AddChild(List<Student> studentList, Action<bool> action)
		{
			var client = AppLogic.WcfClient.Get();

			client.AddStudentsToLoginExCompleted += (sender, e) =>
			{
				if (AppLogic.WcfClient.HasError(e.Error))
				{
					action(false);
					return;
				}
				if (AppLogic.WcfClient.HasNullResult(e.Result))
				{
					action(false);
					return;
				}

				if (e.Result.StatusCode == 10)
					action(true);
				if (e.Result.StatusCode == 40)
					action(false);
			};

			var request = new StudentsToLoginRequestEx
			{
				AppId = AppLogic.Base.App.I.Config.AppId,
				BranchId = AppLogic.Base.App.BranchData.GetSelectedBranchIdInt(),
				LoginId = AppLogic.Base.App.LocalData.GetInt(AppLogic.Base.LocalData.SINGLELOGIN_CLIENTID),
				Students = studentList.ToArray()
			};

			// The hash input is LoginId, then AppId, then BranchId, all concatenated.
			request.Hash = Core.PCL.DataHelper.PasswordHash(string.Concat(request.LoginId.ToString(), request.AppId, request.BranchId.ToString()));

			client.AddStudentsToLoginExAsync(request);
		}

		/// <summary>
		/// Sends the image as the account picture for the stored login id. Success is reported only
		/// when the server says it saved and returned a filename. The string passed to the callback
		/// is empty on every path.
		/// </summary>
		public void UploadProfilePicture(byte[] imageBytes, Action<bool, string> action)
		{
			var client = AppLogic.WcfClient.Get();

			client.SaveUserAccountCompleted += (sender, e) =>
			{
				if (AppLogic.WcfClient.HasError(e.Error))
				{
					action(false, string.Empty);
					return;
				}
				if (AppLogic.WcfClient.HasNullResult(e.Result))
				{
					action(false, string.Empty);
					return;
				}

				if (e.Result.IsSaved)
				{
					if (e.Result.Filename != null)
					{
						action(true, string.Empty);
					}
					else
					{
						action(false, string.Empty);
					}
				}
				if (!e.Result.IsSaved)
					action(false, string.Empty);
			};

			var request = new SaveUserAccountRequest
			{
				AppId = AppLogic.Base.App.I.Config.AppId,
				BranchId = AppLogic.Base.App.BranchData.GetSelectedBranchIdInt()
			};
			var LoginId = AppLogic.Base.App.LocalData.GetInt(AppLogic.Base.LocalData.SINGLELOGIN_CLIENTID);
			request.UserAccountId = LoginId;
			// Only AppId and BranchId go into this hash. UserAccountId and the image are not part
			// of it.
			request.Hash = Core.PCL.DataHelper.PasswordHash(string.Concat(request.AppId.ToString(), request.BranchId));

			request.ImageBlob = imageBytes;
			request.MimeType = "jpeg";

			client.SaveUserAccountAsync(request);
		}

		/// <summary>
		/// Each branch calls the callback exactly once. A blocked user and an unsuccessful
		/// validation both log out and queue a translated alert on the main thread. The callback
		/// runs with false without waiting for that alert.
		/// </summary>
		public static void ValidateLogin(Action<bool> action)
		{
			var client = AppLogic.WcfClient.Get();
			// The model is created only to read translation strings for the alerts.
			var model = new Velrivel.Models.BaseModel();
			client.ValidateSessionCompleted += (sender, e) =>
			{
				if (AppLogic.WcfClient.HasError(e.Error))
				{
					action(false);
				}
				else if (AppLogic.WcfClient.HasNullResult(e.Result))
				{
					action(false);
				}
				else if (e.Result.UserBlocked == true)
				{
					Helper.LoginHelper.DoSingleLoginLogout();
					Device.BeginInvokeOnMainThread(async () =>
					{
						await Application.Current.MainPage.DisplayAlert(string.Empty, model.Translation["login_invalidsession"], model.Translation["generic_ok"]);
					});

					action(false);
				}
				else if (e.Result.Success)
				{
					action(true);
				}
				else
				{
					Helper.LoginHelper.DoSingleLoginLogout();

					Device.BeginInvokeOnMainThread(async () =>
					{
						await Application.Current.MainPage.DisplayAlert(string.Empty, model.Translation["login_invalidsession"], model.Translation["generic_ok"]);
					});
					action(false);
				}
			};

			var request = new ValidateSessionRequest
			{
				AppId = AppLogic.Base.App.I.Config.AppId,
				BranchId = AppLogic.Base.App.BranchData.GetSelectedBranchIdInt(),
				Username = AppLogic.Base.App.LocalData.GetString(LocalData.SINGLELOGIN_USERNAME),
				SessionKey = AppLogic.Base.App.LocalData.GetString(LocalData.SINGLELOGIN_SESSIONKEY)
			};

			client.ValidateSessionAsync(request);
		}

		/// <summary>
		/// Turns the callback into a Task through a TaskCompletionSource. Because ValidateLogin
		/// calls its callback once on every completion path, the task finishes when the service
		/// responds.
		/// </summary>
		public static System.Threading.Tasks.Task<bool> ValidateLoginAsync()
		{
			var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();
			ValidateLogin(valid => tcs.TrySetResult(valid));
			return tcs.Task;
		}
	}
}
