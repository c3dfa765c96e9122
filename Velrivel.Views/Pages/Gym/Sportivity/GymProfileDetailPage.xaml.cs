/*
 * Shows a gym personal-info model and sends taps to the lesson schedule, subscription and
 * booked-lessons pages, each built with the section kept at construction. The reservations route
 * runs behind a login check, and the model is fetched again when the page appears without
 * initials.
 */
using System;
using Velrivel.Views.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.Gym;
using Velrivel.Views.Models.Gym.Sportivity;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Gym.Sportivity
{
    public partial class GymProfileDetailPage : BaseContentPage
    {
        private GymPersonalInfoModel model;
        private AppSection Section;

        public GymProfileDetailPage(AppSection section, GymPersonalInfoModel model) : base(section, model)
        {
            InitializeComponent();
            this.model = model;
            Section = section;
        }

        private void OnScheduleTapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new GymLessonItemsPage(Section, new SportivityLessonItemModel(Section)));
        }

        private void OnMyProfileTapped(object sender, EventArgs e)
        {
            // Opens the subscription page with a new model built from the section, not with the
            // model this page holds.
            Navigation.PushAsync(new GymProfileSubscription(Section, new GymPersonalInfoModel(Section)));
        }

        private void OnMyReservationsTapped(object sender, EventArgs e)
        {
            // The booked-lessons list is only built and pushed inside the callback handed to the
            // login helper.
            LoginHelper.NeedsLogin(Section, null, new Action(() =>
            {
                GymBookedLessonItemsModel bookedModel = new GymBookedLessonItemsModel(null, Resources, Section) { Navigation = Navigation };
                bookedModel.LoadContent();
                ContentListPage page = new ContentListPage(Section, bookedModel);
                Navigation.PushAsync(page);
            }));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Null or empty initials mean the model is not yet filled, so GetModel replaces it;
            // this repeats on each appearance until initials are set.
            if (string.IsNullOrEmpty(model.Initials))
            {
                model = model.GetModel(Section, model);
            }
        }

        private void TapGestureRecognizer_Tapped_3(object sender, EventArgs e)
        {
        }
    }
}
