/*
 * View model for the welcome page: a title, an intro text, three images and a continue button. The
 * continue button and the next-page swipe push the search page; the previous-page swipe goes back.
 */
using Velrivel.Views.Pages.Container.Style2;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Models.Container.Style2
{
    /// <summary>
    /// Welcome page of the second container style: a title, an intro text and a button to the
    /// search page. Swiping left does the same as the button.
    /// </summary>
    public class ContainerStartModel : ContainerBaseModel
    {
        /// <summary>
        /// The welcome title and intro from the base win when set; a null or empty value falls back
        /// to the translated default.
        /// </summary>
        public string Title => string.IsNullOrEmpty(WelcomeTitle) ? Translation["welkom_text_inapp_gym"] : WelcomeTitle;
        public string Description => string.IsNullOrEmpty(WelcomeIntro) ? Translation["welkom_text_inapp_long"] : WelcomeIntro;

        public ImageSource Footer { get; set; }
        public ImageSource Search { get; set; }
        public ImageSource Progress { get; set; }

        public Color SearchButtonColor => Color3;
        public Color SearchButtonTextColor => Colors.White;
        public string SearchButtonText => Translation["continue_container"];

        public Command ContinueCommand { get; }
        public Command NextPageCommand { get; }
        public Command PrevPageCommand { get; }

        public ContainerStartModel() : base(null)
        {
            Footer = GetPng("footer.png");
            Search = GetPng("search.png");
            Progress = GetPng("progress_1.png");

            ContinueCommand = new Command(async () => await Navigation.PushAsync(new ContainerSearchPage()));
            // This is the same command instance, so the swipe and the button always act alike.
            NextPageCommand = ContinueCommand;
            PrevPageCommand = new Command(async () =>
            {
                // The page is popped only when more than one page is on the stack, so the first
                // page is never popped.
                if (Navigation.NavigationStack.Count > 1)
                    await Navigation.PopAsync();
            });
        }
    }
}
