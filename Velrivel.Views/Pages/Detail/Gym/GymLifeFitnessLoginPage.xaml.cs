/*
 * Login page for the second equipment dashboard. Like the other login page, it keeps a static
 * LoginDone flag that all instances share.
 */
using Velrivel.Models;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Detail.Gym
{
    public class GymLifeFitnessLoginPage : BaseContentPage
    {
        public GymLifeFitnessLoginPage(AppSection section) : base(section, null)
        {
            Section = section;
        }

        public void NavigateToGymLifeFitnessPage()
        {
            // Pops this page and then pushes the dashboard without animation. Neither call is
            // awaited, so the two are only started back to back.
            Navigation.PopAsync();
            Navigation.PushAsync(new GymLifeFitnessPage(
                Section, new LifeFitnessModel(Section)), false);
        }

        public static bool LoginDone { get; set; } = false; 

        public void LoginChange(bool logindone)
        {
            LoginDone = logindone;
        }

        public bool GetLoginDone()
        {
            return LoginDone;
        }
    }
}
