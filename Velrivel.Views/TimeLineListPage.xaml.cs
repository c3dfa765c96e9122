/*
 * Shows a timeline list bound to a TimeLineModel, with pull-to-refresh running the model's
 * UpdateData and tapped items passed to ItemSelected. Data loads on the first appearance and again
 * whenever Header has gone from null to set, or back, since the last load.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Content;
using MobileCMS_DTO.Objects;
using Plugin.Fingerprint;

namespace Velrivel.Views;

public partial class TimeLineListPage : BaseContentPage
{
    private TimeLineModel _model;
 

    bool _firstLoad = true;
    bool WasLoggedIn;
    public TimeLineListPage(TimeLineModel model) : base(new AppSection())
    {
        InitializeComponent();
        _model = model;
        _model.NavbarInitMaxSize = false;
        _model.Navigation = Navigation;
        Model = _model;
        BindingContext = _model;
        ControlTemplateFactory.Get(false);

        // Whether Header was set at construction, compared in OnAppearing to spot a change.
        WasLoggedIn = _model.Header != null;

        listView.RefreshCommand = new Command(_model.UpdateData);
        NavigationPage.SetHasNavigationBar(this, false);
        ControlTemplate = (ControlTemplate)Resources["MenuNavigationControlTemplate1"];
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // hamburger icon aktivieren
        if (this.Parent is FlyoutPage master)
        {
            // Only when hosted in a FlyoutPage; each call toggles the flyout open or closed.
            this._model.SetHamburgerIcon(() => master.IsPresented = !master.IsPresented);
        }

        bool hasToken = _model.Header != null;

        // Example: Header null at construction, set before the next appearance, so false != true,
        // LoadData runs and WasLoggedIn becomes true.
        if (_firstLoad|| WasLoggedIn != hasToken)
        {
            _firstLoad = false;
            WasLoggedIn = hasToken;
            _model.LoadData(); 
        }
    }


    void OnItemTapped(object sender, ItemTappedEventArgs e)
    {
        _model.ItemSelected(e.Item);
        try
        {
            // Clears the highlight once the model has the item; any exception here is ignored.
            this.listView.SelectedItem = null;
        }
        catch (Exception ex)
        {
        }
    }

    private void listView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
    {
    }


}
