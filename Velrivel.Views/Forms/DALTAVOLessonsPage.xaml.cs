/*
 * Shows the lesson schedule for the user's stored venue, one dated schedule at a time, with arrows
 * to step between dates. On appearing, the page asks for login through a modal page if needed.
 * Otherwise it fetches the month schedule for the stored venue id and object category, at most
 * once per five minutes unless the venue name has changed. The success callback runs on the main
 * thread, parses the JSON and hands it to the model together with the initial date. Tapping a
 * lesson opens its detail page, again behind login, and arrow taps either slide to the
 * neighbouring schedule or play a short nudge.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using System.Diagnostics;

using MobileCMS_DTO.Objects;

using Velrivel.Core;
using Velrivel.Forms;

namespace Velrivel.Forms
{
	public partial class DALTAVOLessonsPage : CContentPage
	{
		/// <summary>
		/// Passed to Model.Load on every successful fetch, not only the first.
		/// </summary>
		DateTime InitialDate;
		DALTAVOLessonsModel Model;
		public DALTAVOLessonsPage(AppSection section, DateTime initDate) : base(section)
		{
			InitializeComponent ();

			Model = new DALTAVOLessonsModel ();
            InitialDate = initDate;
            UsageStats.I.AddAppLogMessage(UsageStats.MESSAGE_SUBSECTIONENTER, this.Section.Id, UsageStats.SUBSECTION_FITFORFREELESSONSHOME);
        }



        /// <summary>
        /// Together these throttle reloads. On first appearance lastUpdate is DateTime.MinValue and
        /// OldBranch is null, so the check below never returns early and data always loads.
        /// </summary>
        DateTime lastUpdate;
        string OldBranch;
        protected override void OnAppearing()
        {
            base.OnAppearing();

            BindingContext = Model;
            
            if (!DALTAVOApiCalls.IsLoggedIn())
            {
                // The callback removes this page from the stack if the user is still not logged in
                // once the login page reports back.
                Application.Current.MainPage.Navigation.PushModalAsync(new CNavigationPage(new DALTAVOLoginPage(() =>
                {
                    if (!DALTAVOApiCalls.IsLoggedIn())
                        Navigation.RemovePage(this);
                }), true, true), false);
            }
                else
            {
                Model.Venue = UserData.GetString("apifff_venuename", "Geen vestiging");

                var Elapsed = DateTime.UtcNow - lastUpdate;
                var Branch = Model.Venue;

                // Example: coming back 3 minutes later with the same venue name skips the fetch,
                // while a different venue name, or 6 minutes, reloads. Only the name is compared,
                // not the venue id.
                if (Elapsed.TotalMinutes < 5 && Branch.Equals(OldBranch)) return;

                // Both values are recorded before the request is made, so a failed request still
                // suppresses refetching for five minutes.
                OldBranch = Branch;
                lastUpdate = DateTime.UtcNow;

                LoadData();
            }
        }

        void LoadData()
        {

            ApiRequest request = new ApiRequest();
            Action<object> errorCallback = DALTAVOApiCalls.ExceptionCallback;

            Helper.ShowLoading();

            Action<object> successCallback = (json) =>
            {
                // Model and loading-indicator changes are bound to the UI, so they are made on the
                // main thread. Parse or load errors go to the same error callback, wrapped with
                // the method name.
                Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(() =>
                {
                    try
                    {
                        Helper.HideLoading();

                        GetMonthScheduleByVenue scheduleData = DALTAVOApiCalls.Convert<GetMonthScheduleByVenue>((string)json);
                        Model.Load(scheduleData, InitialDate);
                        Model.Venue = UserData.GetString("apifff_venuename", "Geen vestiging");

                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                        errorCallback(new DALTAVOException(GetMonthScheduleByVenue.Method, ex));
                    }

                });
            };

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // Falls back to "1" for both parameters when nothing is stored.
            parameters.Add(GetMonthScheduleByVenue.ParamVenueId, UserData.GetString("apifff_venueid", "1"));
            parameters.Add(GetMonthScheduleByVenue.ParamObjectCategory, UserData.GetString("apifff_objectcategory", "1"));

            request.ServiceCallDALTAVO(GetMonthScheduleByVenue.Method, successCallback, errorCallback, parameters);
        }



        // ListView event handlers

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Clearing the selection removes the highlight and lets the same row be tapped again.
            listView.SelectedItem = null;

            DALTAVOBlock Item = e.Item as DALTAVOBlock;

            if (!DALTAVOApiCalls.IsLoggedIn())
            {
                Application.Current.MainPage.Navigation.PushModalAsync(new CNavigationPage(new DALTAVOLoginPage(() =>
                {
                    // Closes the login modal first, then opens the detail page only if the login
                    // succeeded.
                    Application.Current.MainPage.Navigation.PopModalAsync();

                    if (DALTAVOApiCalls.IsLoggedIn()) this.Navigation.PushAsync(new DALTAVOLessonDetailPage(Section, Item.ScheduleID, Item.Label));
                }), true, true));
            }
            else
            {
                Navigation.PushAsync(new DALTAVOLessonDetailPage(Section, Item.ScheduleID, Item.Label));
            }
        }



        // Day selection event handlers

        void OnLeftTapped(object sender, EventArgs e)
        {
            // At 10:00 today the threshold is 10:00 yesterday, so a previous schedule dated
            // yesterday (midnight) only nudges and the user cannot step before today.
            if (Model.PreviousSchedule == null ||
                (Model.PreviousSchedule != null && Model.PreviousSchedule.Date.Date <= DateTime.Now.AddDays(-1)))
                NudgeSchedule(-1);
            else
                SlideSchedule(-1);
        }

        void OnRightTapped(object sender, EventArgs e)
        {
            // At 10:00 today, a next schedule dated today+13 still slides, while one at today+14
            // is past the threshold and only nudges.
            if (Model.NextSchedule == null ||
                (Model.NextSchedule != null && Model.NextSchedule.Date.Date > DateTime.Now.AddDays(13)))
                NudgeSchedule(+1);
            else
                SlideSchedule(+1);

        }

        async void NudgeSchedule(int Direction)
        {
            // No nudge plays in either direction while the right arrow is hidden.
            if (!Model.ShowRightArrow) return;

            try
            {
                // Shakes 20 units against the tap direction, then returns, taking 60 ms for each
                // leg.
                await DateLayout.TranslateTo(-20 * Direction, DateLayout.TranslationY, 60);
                await DateLayout.TranslateTo(0, DateLayout.TranslationY, 60);
            }
            catch { }
        }

        async void SlideSchedule(int Direction)
        {
            try
            {
                // The fades are not awaited, so they run alongside the slide-out.
                DateLayout.FadeTo(0, 40);
                listView.FadeTo(0, 40);

                await DateLayout.TranslateTo(-200 * Direction, DateLayout.TranslationY, 60);

                await Task.Delay(10);

                if (Direction == +1)
                {
                    Model.CurrentSchedule = (Model.NextSchedule != null) ? Model.NextSchedule : Model.CurrentSchedule;
                    if (Model.NextSchedule.Date.Date > DateTime.Now.AddDays(13))
                    {
                        Model.ShowRightArrow = false;
                    } else
                    {
                        Model.ShowRightArrow = true;
                    }
                }
                else
                {
                    Model.CurrentSchedule = (Model.PreviousSchedule != null) ? Model.PreviousSchedule : Model.CurrentSchedule;
                    // Stepping back always re-enables the right arrow.
                    Model.ShowRightArrow = true;
                }

                await Task.Delay(30);

                // Jumps to the opposite side before sliding back in. For Direction +1 the layout
                // leaves toward -200 and re-enters from +200.
                DateLayout.TranslationX = 200 * Direction;
                DateLayout.FadeTo(1, 80, Microsoft.Maui.Easing.CubicOut);
                listView.FadeTo(1, 200, Microsoft.Maui.Easing.CubicOut);

                await DateLayout.TranslateTo(0, DateLayout.TranslationY, 100, Microsoft.Maui.Easing.CubicOut);
            }
            catch { }
        }

        private void OnVenueTapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new DALTAVOVenuePage(Section));
        }

        private void OnProfileTapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new DALTAVOProfilePage(Section));
        }
    }
}
