/*
 * Shows a search start page without a navigation bar, bound to a ContainerBaseModel; the search
 * button and Enter both open the result page, but only when the search box has text.
 */
namespace Velrivel.Views.Pages.Container.Alternatives.Prinefen
{
    using Velrivel.Views.Models.Container;

    public partial class ContainerPrinefenSearchStartPage : ContentPage
    {
        public ContainerPrinefenSearchStartPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            Resources = new ContainerResources();
            var pageViewModel = new ContainerBaseModel(Navigation, 1);
            BindingContext = pageViewModel;
        }

        void Search_Clicked(object sender, EventArgs e)
        {
            // A null or empty search box returns early, so no page is pushed.
            if (string.IsNullOrEmpty(search.Text))
            {
                return;
            }

            Navigation.PushAsync(new ContainerPrinefenSearchResultPage(""));
        }

        public void OnEnterPressed(object sender, EventArgs e)
        {
            // Enter reuses the button handler, so both paths share the empty-text check.
            Search_Clicked(sender, e);
        }
    }
}
