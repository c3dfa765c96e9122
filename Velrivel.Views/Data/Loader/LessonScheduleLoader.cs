/*
 * Fetches the lesson schedules for the selected branch through the WCF client and stores them in
 * the shared user session data. The completion handler is attached before the async call is sent.
 * On an error, a null result, or a missing or empty item array, it returns and leaves the session
 * list as it was. Otherwise it replaces the session list with a new one holding the returned
 * items.
 */
using Velrivel.Models;
using Velrivel.AppLogic.Base;
using System.Collections.Generic;
using MobileCMSServiceReference;
using Velrivel.AppLogic;
using Velrivel.Core.PCL;

namespace Velrivel.Views.Data.Loader
{
	public class LessonScheduleLoader
	{
		public LessonScheduleLoader()
		{

		}

		public static void GetLessonSchedules()
		{
			var client = AppLogic.WcfClient.Get();

			client.GetLessonSchedulesCompleted += (sender, e) => {
				if (AppLogic.WcfClient.HasError(e.Error))
					return;
				if (AppLogic.WcfClient.HasNullResult(e.Result))
				{
					return;
				}
				if (e.Result.Items == null || e.Result.Items.Length < 1)
					return;

				var scheduleList = new List<MobileCMSServiceReference.GetLessonSchedulesResult.Schedule>();
				App.UserSessionData.ScheduleList = new List<MobileCMSServiceReference.GetLessonSchedulesResult.Schedule>();
				App.UserSessionData.ScheduleList.AddRange(e.Result.Items);
			};

			var request = new GetLessonSchedulesRequest { AppId = AppLogic.Base.App.I.Config.AppId, BranchId = AppLogic.Base.App.BranchData.GetSelectedBranchIdInt() };

			// The hash input is the AppId followed by the BranchId text, with no separator, so
			// both fields must be set before this line.
			request.Hash = DataHelper.PasswordHash(string.Concat(request.AppId, request.BranchId.ToString()));

			client.GetLessonSchedulesAsync(request);
		}
	}
}
