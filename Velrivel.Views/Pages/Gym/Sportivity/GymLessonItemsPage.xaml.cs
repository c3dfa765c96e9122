/*
 * Shows a date-browsable list of lessons bound to a SportivityLessonItemModel, with a header that
 * shows the model's current schedule. The constructor sets up the grouped list grid's date
 * templates, bindings, pull-to-refresh and tap handlers, all of which call into the same model.
 * Tapping a date filters the model's items, and tapping an item goes to the model's ItemSelected.
 * When the app supports lesson reservations, a button leads, through the login check, to a list of
 * booked lessons. Content is reloaded each time the page appears.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.Gym;
using Velrivel.Views.Models.Gym.Sportivity;

namespace Velrivel.Views.Pages.Gym.Sportivity;

public partial class GymLessonItemsPage : BaseContentPage
{
    SportivityLessonItemModel _model;
    GymBookedLessonItemsModel bookedLessonsModel;

    public GymLessonItemsPage(MobileCMS_DTO.Objects.AppSection section, SportivityLessonItemModel model) : base(section, model)
    {
        InitializeComponent();
        // Holds the booked-lessons list opened by the reservations button; it shares this page's
        // Resources and Section.
        bookedLessonsModel = new GymBookedLessonItemsModel(null, Resources, Section);
        bookedLessonsModel.Navigation = Navigation;
        bookedLessonsModel.Sportivity = true;
        groupedListGrid.BrowseBack = (DataTemplate)Resources["GroupedListGridBackTemplate1"];
        groupedListGrid.BrowseForward = (DataTemplate)Resources["GroupedListGridForwardTemplate1"];
        groupedListGrid.SelectDate = (DataTemplate)Resources["GroupedListGridSelectTemplate1"];
        groupedListGrid.GroupItemTemplate = (DataTemplate)Resources["GroupedListGridGroupItemDateTemplate1"];

        groupedListGrid.SetDateBrowser();
        
        _model = model;
        // The model gets this page's Resources and Navigation, so it can resolve templates and
        // push pages itself.
        _model.Resources = Resources;
        _model.Navigation = Navigation;

        _model.NavbarInitMaxSize = false;

        BindingContext = _model;
        groupedListGrid.BindingContext = _model;
        groupedListGrid.ListViewItems.BindingContext = _model;

        var lblCurrentLessonLevel = new StackLayout()
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Padding = new Thickness(0, 10, 0, 10),
            VerticalOptions = LayoutOptions.FillAndExpand,
        };
        var lblLessonLevel = new Label()
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.FillAndExpand,

        };
        lblLessonLevel.SetDynamicResource(Label.StyleProperty, "Label-FntBig-Bsz2-Clr6");
        lblLessonLevel.SetBinding(Label.TextProperty, "CurrentSchedule");
        lblLessonLevel.HorizontalTextAlignment = TextAlignment.Center;

        lblCurrentLessonLevel.Children.Add(lblLessonLevel);
        lblCurrentLessonLevel.SetBinding(IsVisibleProperty, "CurrentScheduleVisible");

        groupedListGrid.ListViewItems.Header = lblCurrentLessonLevel;

        groupedListGrid.ListViewItems.IsPullToRefreshEnabled = true;
        // The refresh spinner follows the model's IsLoading flag instead of being cleared here.
        groupedListGrid.ListViewItems.SetBinding(ListView.IsRefreshingProperty, "IsLoading");

        groupedListGrid.ListViewItems.SetBinding(ItemsView<Cell>.ItemTemplateProperty, "SportivityTemplate");
        groupedListGrid.ListViewItems.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "SportivityItems");

        // Pull-to-refresh reloads everything through the same LoadContent call that OnAppearing
        // uses.
        groupedListGrid.ListViewItems.RefreshCommand = new Command(() => { _model.LoadContent(); });

        groupedListGrid.SetItemTapped(async (DateItem obj) =>
        {
            if (_model != null)
            {
                _model.FilterByDate(obj);
            }
            // A 100 ms fade-out followed by a 250 ms fade-in shows that the list changed after
            // filtering by date.
            await groupedListGrid.ListViewItems.FadeTo(0, 100);
            await groupedListGrid.ListViewItems.FadeTo(1, 250);
        });

        groupedListGrid.SetListItemTapped(_model.ItemSelected);

        if (Data.Loader.GymLessonLoader.AppHasLessonReservation())
        {
            SetButtonReservations();
        }

    }

    void SetButtonReservations()
    {
        Model.HasButton = true;
        // The command is shared by the model's ActionButton and the toolbar item added below.
        Model.ActionButton = new Command((obj) =>
        {
            // NeedsLogin receives the navigation callback, which pushes the booked-lessons list.
            LoginHelper.NeedsLogin(Section, null, () =>
            {
                Page p = new ContentListPage(Section, bookedLessonsModel);
                Navigation.PushAsync(p);
            });

        });

        // The final value of HasButton comes from LessonReservationEnabled, and it decides whether
        // the toolbar item is added.
        Model.HasButton = Data.Loader.GymLessonLoader.LessonReservationEnabled();
        Model.ButtonText = TranslationDictionary.Translation["registrations"];

        if (Model.HasButton)
        {
            ToolbarItems.Add(new ToolbarItem() { Text = TranslationDictionary.Translation["registrations"], Command = Model.ActionButton });
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Reloads on every appearance, including a return from the booked-lessons list.
        _model.LoadContent();
        groupedListGrid.IsBackNavigation = false;
    }
}
