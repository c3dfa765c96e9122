/*
 * Search start page that hides the navigation bar, sets its own resources and binding model, and
 * opens the result page only when the search box holds text, whether from the button or the Enter
 * key.
 */
namespace Velrivel.Views.Pages.Container.Alternatives.Torterel;

public partial class ContainerTorterelSearchStartPage : ContentPage
{
    public ContainerTorterelSearchStartPage()
    {
        InitializeComponent();

        NavigationPage.SetHasNavigationBar(this, false);

        Resources = new ContainerResources();

        BindingContext = new Velrivel.Views.Models.Container.ContainerBaseModel(this.Navigation, 1);
    }

    private void Search_Clicked(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(search.Text))
        {
            return;
        }

        Navigation.PushAsync(new ContainerTorterelSearchResultPage(""));
    }

    public void OnEnterPressed(object sender, EventArgs e)
    {
        // Enter goes through the same empty-text check as the button, so an empty box opens
        // nothing.
        Search_Clicked(sender, e);
    }
}
