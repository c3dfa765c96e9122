/*
 * Shows a section's locations as map pins and in a tappable list backed by a LocationItemsModel.
 * The page listens to the model's property changes. Each time Items is reported changed, all pins
 * are rebuilt from the items whose object has parseable coordinates, and the map centres on the
 * first pin. Content loads on each appearance, except when the page returns from an item opened by
 * a tap, which IsBackNavigation marks.
 */
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Maps;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    /// <summary>
    /// Shows the locations of a section on a map and in a list. A location's Link1 and Link2 hold
    /// its latitude and longitude.
    /// </summary>
    public partial class MapsPage : BaseContentPage
    {
        LocationItemsModel _model;

        public MapsPage(AppSection section) : base(section, new LocationItemsModel(section))
        {
            InitializeComponent();

            _model = (LocationItemsModel)Model;
            _model.NavbarInitMaxSize = false;
            _model.Navigation = Navigation;
            _model.Resources = Resources;
            // Without this subscription, the map would keep its old pins after the model replaces
            // Items.
            _model.PropertyChanged += OnModelPropertyChanged;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (!IsBackNavigation)
                _model.LoadContent();
            // Cleared right after the check, so any later appearance that isn't a return from a
            // tapped item reloads.
            IsBackNavigation = false;
        }

        void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ContentItemsModel.Items))
                SetPins();
        }

        void SetPins()
        {
            map.Pins.Clear();
            if (_model.Items == null)
                return;

            foreach (var item in _model.Items.Where(x => x.Object != null))
            {
                // Invariant culture makes a dot the decimal separator whatever the device
                // language, so "52.37" parses as 52.37. An item whose Link1 or Link2 fails to
                // parse gets no pin but stays in the list.
                if (double.TryParse(item.Object.Link1, NumberStyles.Any, CultureInfo.InvariantCulture, out var lat)
                    && double.TryParse(item.Object.Link2, NumberStyles.Any, CultureInfo.InvariantCulture, out var lon))
                {
                    map.Pins.Add(new Pin { Label = item.Title, Position = new Position(lat, lon), BindingContext = item });
                }
            }

            // Zooms to a 1 km radius around the first valid pin. With no pins, the map region is
            // left as it was.
            if (map.Pins.Count > 0)
                map.MoveToRegion(MapSpan.FromCenterAndRadius(map.Pins[0].Position, Distance.FromKilometers(1)));
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The placeholder no-data row only has its selection cleared and opens nothing.
            if (e.Item is ContentItem item && item.IsNoDataItem)
            {
                listView.SelectedItem = null;
                return;
            }

            // Set before ItemSelected, so the OnAppearing that runs on coming back skips
            // reloading.
            IsBackNavigation = true;
            _model.ItemSelected(e.Item);
            listView.SelectedItem = null;
        }
    }
}
