/*
 * Shows one lesson schedule block and lets the user subscribe to it, unsubscribe, add it to the
 * device agenda or share it. The page can start from a ready DALTAVOBlock, or from a schedule id
 * that LoadData fetches; the fetched block then replaces DataModel and BindingContext and triggers
 * LoadLocation. LoadSubscriptions checks the member's subscriptions for the current ScheduleID and
 * sets IsSubscribed, which OnRegisterTapped reads to choose between Subscribe and Unsubscribe.
 * Both of those disable btnSubscribe while the request runs and re-enable it in their callbacks.
 * Failed subscriptions are turned into translated messages by ShowSubscribeError, and category "4"
 * in UserData changes both the subscribed state and the error handling.
 */
using MobileCMS_DTO.Objects;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Core.PCL;

// ReSharper disable once CheckNamespace
namespace Velrivel.Forms
{
	public partial class DALTAVOLessonDetailPage : CContentPage
	{
		/// <summary>
		/// Id-based constructors fill Label and Image on this default instance, so the header has
		/// something to show until LoadData replaces it.
		/// </summary>
		private DALTAVOBlock DataModel = new DALTAVOBlock();

		/// <summary>
		/// The block is bound as given with no fetch; LoadSubscriptions still runs to decide
		/// whether the button should read sign-up or sign-off.
		/// </summary>
		public DALTAVOLessonDetailPage(AppSection section, DALTAVOBlock block)
			: base(section)
		{
			InitializeComponent();
			DataModel = block;
			// Starts as the sign-up text; LoadSubscriptions switches it to sign-off if a matching
			// subscription is found.
			DataModel.SubscribeText = DataModel.Translation ["daltavo_detailsignup"];

			// Keeps the header image at a fixed aspect ratio: with a ratio of 640/1300 ≈ 0.492, a
			// width of 390 gives a height of about 192.
			ImageContainer.SizeChanged += (sender, e) =>
			{
				var value = ImageContainer.Width;
				// Widths of zero or less, reported before layout, are skipped so the height is
				// never set to zero or a negative value.
				if (value > 0)
				{
					var ratio = (640.0 / 1300);
					HeaderImage.HeightRequest = value*ratio;
				}
			};
			BindingContext = DataModel;

			LoadSubscriptions ();
		}

		/// <summary>
		/// The id-based overloads all go through Init; a label or image passed here is shown until
		/// the fetched block arrives.
		/// </summary>
		public DALTAVOLessonDetailPage (AppSection section, string scheduleid, string Label, string ImageURL)
			:base(section)
		{
			Init (scheduleid, Label, ImageURL);
		}

		public DALTAVOLessonDetailPage (AppSection section, string scheduleid, string Label)
			:base(section)
		{
			Init (scheduleid, Label);
		}

		public DALTAVOLessonDetailPage (AppSection section, string scheduleid)
			:base(section)
		{
			Init (scheduleid);
		}

		/// <summary>
		/// Must be called from a constructor, because it calls InitializeComponent and registers
		/// the size handler before any data is requested.
		/// </summary>
		private void Init (string scheduleid, string Label = null, string ImageURL = null)
		{
			InitializeComponent();
			// Null when the shorter overloads are used.
			DataModel.Label = Label;
			DataModel.Image = ImageURL;
			BindingContext = DataModel;

			ImageContainer.SizeChanged += (sender, e) =>
			{
				var value = ImageContainer.Width;
				if (value > 0)
				{
					var ratio = (640.0 / 1300);
					HeaderImage.HeightRequest = value*ratio;
				}
			};

			LoadData (scheduleid);
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
		}

		#region Events

		/// <summary>
		/// One button serves both actions: an already-subscribed block is unsubscribed right away,
		/// without a confirmation dialog.
		/// </summary>
		private void OnRegisterTapped(object sender, EventArgs e)
		{
			if (DataModel.IsSubscribed)
			{
				Unsubscribe();
				return;
			}
			Helper.ShowDialog(this, DataModel.Translation ["daltavo_detailsignuptitle"], DataModel.Translation ["daltavo_detailsignupmessage"], DataModel.Translation ["generic_yes"], DataModel.Translation ["generic_cancel"], (EDialogResult v) =>
				{

					if (v == EDialogResult.Yes)
					{
						// Subscribe changes btnSubscribe, so it is queued on the main thread
						// instead of being run from the dialog callback.
						Device.BeginInvokeOnMainThread(() =>
							{
								Subscribe();
							});
					}
				});
		}

		private void OnSignOffTapped(object sender, EventArgs e)
		{
			Device.BeginInvokeOnMainThread(() =>
				{
					// Pushes the profile page on this page's navigation stack.
					Navigation.PushAsync(new DALTAVOProfilePage(Section, true));
				});
		}

		#endregion Events

		#region Api methods

		/// <summary>
		/// RegisterUserSession runs the request in its callback, so the schedule fetch only starts
		/// after the session step.
		/// </summary>
		private void LoadData(string scheduleid)
		{
			DALTAVOApiCalls.RegisterUserSession(() =>
				{
					var request = new ApiRequest();
					var exceptionCallback = DALTAVOApiCalls.ExceptionCallback;
					request.ServiceCallDALTAVO(GetScheduleById.Method, (object json) =>
						{
							try
							{
								var data = DALTAVOApiCalls.Convert<GetScheduleById>((string) json);
								if (data != null)
								{
									// The fetched data carries TimeStamp and Name, which are
									// copied into Date and Label before the block is wrapped.
									data.BlockData.Date = data.BlockData.TimeStamp;
									data.BlockData.Label = data.BlockData.Name;
								}
								// With no data, nothing changes and neither location nor
								// subscriptions are loaded.
								if (data == null)
									return;

								Device.BeginInvokeOnMainThread(() =>
									{
										var block = new DALTAVOBlock(data.BlockData);
										// DataModel and BindingContext are set to the same
										// instance, so later changes made through DataModel reach
										// the bound view.
										DataModel = block;
										DataModel.SubscribeText = DataModel.Translation ["daltavo_detailsignup"];

										BindingContext = block;

										LoadLocation(block.ObjectId);
									});

								LoadSubscriptions ();

							}
							catch (Exception exc)
							{
								Debug.WriteLine(exc.Message);
								// Parsing errors are logged and passed to the shared exception
								// callback, tagged with the method name.
								exceptionCallback(new DALTAVOException(GetScheduleById.Method, exc));
							}
						}, exceptionCallback, new Dictionary<string, string> {
							{ GetScheduleById.ParamScheduleId, scheduleid }
						});
				}, this);
		}

		/// <summary>
		/// Sends only the stored session id; the answer is matched against the ScheduleID of
		/// whatever DataModel holds when it arrives.
		/// </summary>
		private void LoadSubscriptions()
		{
			var request = new ApiRequest();
			var exceptionCallback = DALTAVOApiCalls.ExceptionCallback;
			request.ServiceCallDALTAVO(GetMemberSubscriptions.Method, (object json) =>
				{
									try
										{
											var data = DALTAVOApiCalls.Convert<GetMemberSubscriptions>((string) json);
											// Errors here, such as missing subscription data, are
											// caught below and reported like parsing errors.
											var found = data.Data.Find(x => x.ScheduleId.Equals(DataModel.ScheduleID));
											if (found != null)
											{
												Device.BeginInvokeOnMainThread(() =>
										{
											var cat = UserData.GetString ("apifff_objectcategory", "1");
											// Category "4" never marks the block as subscribed, so
											// the button keeps the sign-up text and acts as
											// sign-up. The category defaults to "1" when it is not
											// stored.
											if (cat == "4")
												{
												} else {
													DataModel.SubscribeText = DataModel.Translation ["daltavo_detailsignoff"];
													DataModel.IsSubscribed = true;
												}
											});
											}

										}
										catch (Exception exc)
										{
											Debug.WriteLine(exc.Message);
											exceptionCallback(new DALTAVOException(GetMemberSubscriptions.Method, exc));
										}
					}, exceptionCallback, new Dictionary<string, string> {
									{ GetMemberSubscriptions.ParamSessionId, UserData.GetString("apifff_sessionid", "") }
								});

		}

		/// <summary>
		/// The objects requested are those of the venue stored in UserData, not one read from the
		/// block; only a matching object id updates Location, otherwise it stays as it was.
		/// </summary>
		private void LoadLocation(string objectid)
		{
			var request = new ApiRequest();
			var exceptionCallback = DALTAVOApiCalls.ExceptionCallback;
			request.ServiceCallDALTAVO(GetObjectsByVenue.Method, (object json) =>
				{
									try
										{
											var data = DALTAVOApiCalls.Convert<GetObjectsByVenue>((string) json);
											var found = data.Objects.Find(o => o.Id.Equals(objectid));
											if (found != null)
											{
												DataModel.Location = found.Name;
											}
										}
										catch (Exception exc)
										{
											Debug.WriteLine(exc.Message);
											exceptionCallback(new DALTAVOException(GetObjectsByVenue.Method, exc));
										}
			}, exceptionCallback, new Dictionary<string, string> {
									{ GetObjectsByVenue.ParamVenueId, UserData.GetString("apifff_venueid", "") }
								});
		}

		/// <summary>
		/// Child name and age are sent only when a name is given, and the age is sent with it even
		/// if empty. This is how the child page's callback retries the request.
		/// </summary>
		private void Subscribe(string childname = "", string childage = "")
		{
			var cat = UserData.GetString ("apifff_objectcategory", "1");
			// The button is disabled only outside category "4" and only when IsSportCity is set;
			// in other cases it stays enabled during the request.
			if(cat != "4" && DALTAVOApiCalls.IsSportCity) {
				btnSubscribe.IsEnabled = false; //This is made true inside callbacks
				btnSubscribe.Style = (Style)Application.Current.Resources ["ButtonStyle2_Disabled"];
			}

			DALTAVOApiCalls.RegisterUserSession(() =>
				{
					var request = new ApiRequest();
					var exceptionCallback = DALTAVOApiCalls.ExceptionCallback;
					Dictionary<string, string> parameters = new Dictionary<string, string>();
					if(!string.IsNullOrEmpty(childname))
					{
						parameters.Add(SubscribeSchedule.ParamChildName, childname);
						parameters.Add(SubscribeSchedule.ParamChildAge, childage);
					}
					parameters.Add(SubscribeSchedule.ParamScheduleId, DataModel.ScheduleID);
					parameters.Add(SubscribeSchedule.ParamSessionId, UserData.GetString("apifff_sessionid", ""));
					request.ServiceCallDALTAVO(SubscribeSchedule.Method, (object json) =>
						{
							try
							{
								var data = DALTAVOApiCalls.Convert<SubscribeSchedule>((string) json);
								Device.BeginInvokeOnMainThread(() =>
									{
										// The reply message is compared to "ok" without regard to
										// case.
										if (data.Message.ToLower() == "ok")
										{
											// Category "4" still gets the success dialog but not
											// the subscribed state or the sign-off text.
											if (cat == "4")
											{
											}
											else
											{
												DataModel.IsSubscribed = true;
												DataModel.SubscribeText = DataModel.Translation ["daltavo_detailsignoff"];

												btnSubscribe.IsEnabled = true;
												btnSubscribe.Style = (Style)Application.Current.Resources ["ButtonStyle2"];
											}

											// After a success, the user is offered an agenda entry
											// that uses Label as both its title and its text.
											Helper.ShowDialog(this,
												DataModel.Translation ["daltavo_detailsignuptitle"],
												DataModel.Translation ["daltavo_detailsignupsuccess"],
												DataModel.Translation ["generic_yes"],
												DataModel.Translation ["generic_no"], 
													v =>
													{
														if (v == EDialogResult.Yes)
														{
															DependencyService.Get<IAppOpener>().AddToAgenda(DataModel.Label,
																DataModel.Label, DataModel.DateTimeStart, DataModel.DateTimeEnd);
														}
													});
										}
										else
										{
											// A reply other than "ok" only re-enables the button
											// and shows no message.
											btnSubscribe.IsEnabled = true;
											btnSubscribe.Style = (Style)Application.Current.Resources ["ButtonStyle2"];
										}
									});
							}
							catch (Exception exc)
							{
								Device.BeginInvokeOnMainThread(() =>
									{
										btnSubscribe.IsEnabled = true;
										btnSubscribe.Style = (Style)Application.Current.Resources ["ButtonStyle2"];

										var showDialog = true;
										// The result of the first call is passed to the second, so
										// if the first call suppressed the dialog, the second also
										// shows none.
										if (DALTAVOApiCalls.IsFitForFree)
											showDialog = ShowSubscribeError("DALTAVO", cat, showDialog);
										if (DALTAVOApiCalls.IsSportCity)
											showDialog = ShowSubscribeError("SC", cat, showDialog);
									});

								Debug.WriteLine(exc.Message);
								exceptionCallback(new DALTAVOException(SubscribeSchedule.Method, exc));
							}
						}, exceptionCallback, parameters);
				}, this);

		}

		/// <summary>
		/// Builds the generic error text for the given suffix and appends the text for the first
		/// phrase found in the lower-cased LastError, so the order of the checks matters. For
		/// example, "Schedule is fully booked" yields the generic text followed by the fully-booked
		/// text. The already-subscribed text has no suffix. A child-name or bad-request error in
		/// category "4" opens the child page instead and returns false.
		/// </summary>
		private bool ShowSubscribeError(string suffix, string cat, bool showDialog)
		{
			var message = DataModel.Translation ["daltavo_errorgeneric" + suffix];
			var lastError = ApiRequest.LastError;
			if (lastError != null)
			{
				lastError = lastError.ToLower();
				if (lastError.Contains("blocked card"))
					message += DataModel.Translation ["daltavo_errorblockedcard" + suffix];
				else if (lastError.Contains("cannot subscribe to schedule in the past"))
					message += DataModel.Translation ["daltavo_errorpast" + suffix];
				else if (lastError.Contains("cannot subscribe with this product"))
					message += DataModel.Translation ["daltavo_errorcannotsubcribe" + suffix];
				else if (lastError.Contains("not allowed to subscribe with this dal membership"))
					message += DataModel.Translation ["daltavo_errornotallowed" + suffix];
				else if (lastError.Contains("exceeded max subscriptions for this day"))
					message += DataModel.Translation ["daltavo_errormaxsubscriptions" + suffix];
				else if (lastError.Contains("schedule is fully booked"))
					message += DataModel.Translation ["daltavo_errorfullybooked" + suffix];
				else if (lastError.Contains("schedule not active"))
					message += DataModel.Translation ["daltavo_errorschedulenotactive" + suffix];
				else if (lastError.Contains("schedule overlap"))
					message += DataModel.Translation ["daltavo_erroroverlap" + suffix];
				else if (lastError.Contains("not a valid session"))
					message += DataModel.Translation ["daltavo_errorunvalidsession" + suffix];
				else if (lastError.Contains("already subscribed."))
					message += DataModel.Translation ["daltavo_detailregisterfailed_alreadysubscribed"];
				else if (cat == "4" && (lastError.Contains("no childname set") || lastError.Contains("bad request")))
				{
					showDialog = false;
					Application.Current.MainPage.Navigation.PushModalAsync(new CNavigationPage(new DALTAVOEditChildPage(Section, (KeyValue obj) =>
						{
							// The chosen key and value become the child name and age, and
							// Subscribe runs again with them.
							Subscribe(obj.Key, obj.Value);
						}), true, false));
				}
			}

			if (showDialog)
				Helper.ShowDialog(this, "", message, DataModel.Translation ["generic_ok"]);

			return showDialog;
		}

		/// <summary>
		/// Sends only the schedule id. The button is disabled here and re-enabled in the callback.
		/// </summary>
		private void Unsubscribe()
		{
			btnSubscribe.IsEnabled = false; //This is made true inside callbacks
			btnSubscribe.Style = (Style)Application.Current.Resources ["ButtonStyle2_Disabled"];

			DALTAVOApiCalls.RegisterUserSession(() =>
				{
					var request = new ApiRequest();
					var exceptionCallback = DALTAVOApiCalls.ExceptionCallback;
					request.ServiceCallDALTAVO(UnsubscribeSchedule.Method, (object json) =>
						{
							try
							{
								var data = DALTAVOApiCalls.Convert<UnsubscribeSchedule>((string) json);

								Device.BeginInvokeOnMainThread(() =>
									{
										Helper.ShowDialog(this,
											DataModel.Translation ["daltavo_detailsignofftitle"],
											DataModel.Translation ["daltavo_detailsignoffsuccess"],
											DataModel.Translation ["generic_ok"], 
											a =>
											{
												// The sign-up text comes back only when the success
												// dialog is closed.
												DataModel.SubscribeText = DataModel.Translation ["daltavo_detailsignup"];
											});
									});
							}
							catch (Exception exc)
							{
								Debug.WriteLine(exc.Message);
								exceptionCallback(new DALTAVOException(UnsubscribeSchedule.Method, exc));
							}

							// Runs after both success and failure, so IsSubscribed is reset and
							// the button is re-enabled even when the reply could not be read.
							Device.BeginInvokeOnMainThread(() =>
								{
									DataModel.IsSubscribed = false;

									btnSubscribe.IsEnabled = true;
									btnSubscribe.Style = (Style)Application.Current.Resources ["ButtonStyle2"];
								});
						}, exceptionCallback, new Dictionary<string, string> {
							{ UnsubscribeSchedule.ParamScheduleId, DataModel.ScheduleID }
						});
				}, this);
		}

		#endregion Api methods

		private void OnPlaceInAgendaTapped(object sender, EventArgs e)
		{
			Helper.ShowDialog(this, DataModel.Translation ["daltavo_alertagendatitle"], DataModel.Translation ["daltavo_alertagendamessage"], DataModel.Translation ["generic_yes"], DataModel.Translation ["generic_cancel"], (EDialogResult v) =>
				{

					if (v == EDialogResult.Yes)
					{
						Device.BeginInvokeOnMainThread(() =>
							{
								// The agenda title joins Label and Venue with a dash, while the
								// entry text is Label alone.
								DependencyService.Get<IAppOpener>().AddToAgenda(DataModel.Label + " - " + DataModel.Venue, DataModel.Label, DataModel.DateTimeStart, DataModel.DateTimeEnd);
							});
					}
				});
		}


		private void OnShareTapped(object sender, EventArgs e)
		{
			// The shared text stays empty if neither flag is set; if both are set, the SportCity
			// text replaces the FitForFree one.
			var course = "";

			if (DALTAVOApiCalls.IsFitForFree)
				course = string.Format (DataModel.Translation ["daltavo_detailsharetext"], DataModel.Label, DataModel.DateTimeStart.ToString ("dddd dd MMMMM"), DataModel.DateTimeStart.ToString ("HH:mm"), DataModel.DateTimeEnd.ToString ("HH:mm"), DataModel.Venue);
			if (DALTAVOApiCalls.IsSportCity)
				course = string.Format (DataModel.Translation ["daltavo_detailsharetextsc"], DataModel.Label + " (" + DataModel.TimePeriodFormated + ")");

			DependencyService.Get<IAppOpener>().Share(course, null, null, this);
		}
	}
}
