/*
 * Login page for the equipment dashboard that records whether login succeeded and pushes
 * GymTechnoGymPage with a new TechnoGymModel. LoginDone is static, so every instance shares one
 * value and it outlives the page.
 */
using Velrivel.Models;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Detail.Gym
{
    public class GymTechnoGymLoginPage : BaseContentPage
    {
        public static bool LoginDone = false;

        public GymTechnoGymLoginPage(AppSection section) : base(section, new BaseModel())
        {
            Section = section;
        }

        public void NavigateToGymTechnoPage()
        {
            // GymTechnoGymPage.SetModel later removes this page from the stack, so going back
            // skips it.
            Navigation.PushAsync(new GymTechnoGymPage(
                Section, new TechnoGymModel(Section)), true);
        }

        public void NavigateBack()
        {
            Navigation.PopAsync(true);
        }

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
