/*
 * Page with no XAML that stores its section and lets callers push the classboard groups list page
 * for that section or pop back.
 */
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.Views.Base;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Content;

namespace Velrivel.Views.Pages.Generic
{
    public class FacebookLoginPage : BaseContentPage
    {
        public FacebookLoginPage(AppSection section) : base(section, null)
        {
            Section = section;
        }

        public void NavigateToPage()
        {
            // A new ClassboardGroupsModel for the stored section is created on every call.
            Navigation.PushAsync(PageFactory.GetListPage(Section, new ClassboardGroupsModel(Section)));
        }

        public void NavigateBack()
        {
            // Pops only when the navigation stack holds at least one page.
            if (Navigation.NavigationStack.Count > 0)
            {
                Navigation.PopAsync();
            }
        }
    }
}
