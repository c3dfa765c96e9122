/*
 * Builds the page from its XAML, hides the navigation bar, and binds it to a model given this
 * page's navigation.
 */
namespace Velrivel.Views.Pages.Container.Alternatives.Galveza;

public partial class ContainerBasePage : ContentPage
{
    #region Constructor

    public ContainerBasePage()
    {
        InitializeComponent();

        NavigationPage.SetHasNavigationBar(this, false);
        BindingContext = new ContainerGalvezaModel(this.Navigation);
        Resources = new ContainerResources();
    }

    #endregion
}
