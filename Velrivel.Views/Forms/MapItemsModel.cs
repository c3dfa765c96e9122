/*
 * Builds map pins from a section's content items and works out which region a map should show.
 * MapItemsModel turns each loaded item into a Pin whose BindingContext is a MapItemsPinModel,
 * which reads latitude and longitude from the item's Link1 and Link2. A non-empty pin list passed
 * to a constructor takes the place of pins built from items. When auto zoom is on, a span
 * enclosing the pins is computed, either after the base load in LoadItems or lazily in
 * MapsPosition. Otherwise the span falls back to Section.Data1 or a fixed default position, and
 * once set it is cached in a field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Security.Authentication;
using Velrivel.AppLogic;
using Velrivel.Core.PCL;
using MobileCMS_DTO.Objects;
using Newtonsoft.Json;
using XLabs.Ioc;
using XLabs.Platform.Device;
using XLabs.Platform.Services;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Maps;
using Velrivel.Views;
using Velrivel.Views.Objects;

namespace Velrivel.Forms
{
    public class MapItemsModel : ContentItemsModel
    {
        private IList<Pin> _Locations;
        /// <summary>
        /// Null means no explicit choice, so ShouldAutoZoom reads the MapsAutoZoom setting on every
        /// access.
        /// </summary>
        private bool? _ShouldAutoZoom = null;
        /// <summary>
        /// Once non-null, MapsPosition returns this without recalculating; LoadItems may overwrite
        /// it, including with null.
        /// </summary>
        private MapSpan _MapsPosition = null;

        public MapItemsModel(AppSection section) : base(section)
        {
          Init(section);
        }
        
        public MapItemsModel(AppSection section, IList<Pin> Pins)
            : base(section)
        {
            Init(section);
            // The Locations setter casts each pin's BindingContext to MapItemsPinModel, so pins
            // built any other way make this constructor throw.
            Locations = Pins;
        }
        public MapItemsModel(AppSection section, IList<Pin> Pins, bool AutoZoom)
            : base(section)
        {
            Init(section);
            ShouldAutoZoom = AutoZoom;
            Locations = Pins;
        }

        private void Init(AppSection section)
        {  
            // Default zoom radius (kilometers) of a position when there is one pin on the map.
            SinglePinZoomArea = 0.4d;
        }

        protected override void LoadItems(Action action)
        {
            // Do parent logic first...
            base.LoadItems(() =>
            {
                // Runs inside the base callback so Items is already loaded when Locations builds
                // pins from it.
                IList<Pin> Pins = Locations;
                if (ShouldAutoZoom && Pins.Count > 0)
                {
                    // CalcMapSpanFromPins returns null when no pin has non-zero coordinates, which
                    // makes MapsPosition fall back to the default position.
                    _MapsPosition = CalcMapSpanFromPins(Pins);
                }               
                action();
            });
        }

        public double SinglePinZoomArea { get; set; }

        /// <summary>
        /// Zoom to the visible pins on the map
        /// </summary>
        public bool ShouldAutoZoom
        {
            get
            {
                // Any setting value other than "0" enables auto zoom.
                if (_ShouldAutoZoom == null)
                    return (DataHelper.GetAppConfigSetting("MapsAutoZoom") != "0");
                else
                    return (bool)_ShouldAutoZoom;
            }
            set
            {
                _ShouldAutoZoom = value;
            }
        }

        /// <summary>
        /// Returns the zoom area of the maps control.
        /// </summary>
        public MapSpan MapsPosition
        {
            get
            {
                if (_MapsPosition == null)
                {
                    // Uses the field, so only pins given to a constructor or the setter are
                    // considered here, not pins built from Items.
                    if(_Locations != null && ShouldAutoZoom)
                    {
                        _MapsPosition = CalcMapSpanFromPins(_Locations);
                    }
                    if (_MapsPosition == null)
                    {
                        // Default position
                        Position Position = new Position(51.55639, 5.005316);

                        // Default zoom factor
                        // http://msdn.microsoft.com/en-us/library/windowsphone/develop/hh394003(v=vs.105).aspx
                        double zoomLevel = 160d;

                        // zoom factor
                        double zoomFactor = zoomLevel;

                        // Load from  AppSection.Data1 (format: 'latitude,longitude')
                        if (!string.IsNullOrEmpty(Section.Data1))
                        {
                            // Data1 must hold "latitude,longitude" with dot decimals; a value
                            // without a comma makes pos[1] throw.
                            string[] pos = Section.Data1.Split(new char[] { ',' });
                            Position = new Position(Convert.ToSingle(pos[0], System.Globalization.CultureInfo.InvariantCulture), Convert.ToSingle(pos[1], System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // Determine zoomfactor...
                        string zoomFactorSetting = Velrivel.Core.PCL.DataHelper.GetAppConfigSetting("MapsZoomFactorForms");
                        // TryParse leaves zoomFactor at 0 on failure, so the else branch uses
                        // zoomLevel; a setting of "25" gives a 25 km radius.
                        if (double.TryParse(zoomFactorSetting, out zoomFactor) && !string.IsNullOrEmpty(zoomFactorSetting))
                            _MapsPosition = MapSpan.FromCenterAndRadius((Position)Position, Microsoft.Maui.Controls.Maps.Distance.FromKilometers(zoomFactor));
                        else
                            _MapsPosition = MapSpan.FromCenterAndRadius((Position)Position, Microsoft.Maui.Controls.Maps.Distance.FromKilometers(zoomLevel));
                    }
                }
                return _MapsPosition;
            }
        }

        /// <summary>
        /// Return the list of pins
        /// </summary>
        public IList<Pin> Locations
        {
            get
            {
                // An empty supplied list counts as unset, so pins are rebuilt from Items, as new
                // Pin objects, on every read.
                if (_Locations != null && _Locations.Count > 0)
                    return _Locations;

                // Make new list of pins
                List<Pin> Pins = new List<Pin>();

                // Copy the items...
                IList Items = this.Items;
                if (Items == null)
                    return Pins;

                foreach (object item in Items)
                {
                    try
                    {
                        // Create new pin
                        Pin p = new Pin();
                        // An item that is not a ContentItem fails this cast and is skipped by the
                        // empty catch.
                        p.BindingContext = new MapItemsPinModel((ContentItem)item);

                        // Copy label & position
                        p.Label = ((MapItemsPinModel)p.BindingContext).Label;
                        // Items with unparsable coordinates still produce a pin, because
                        // MapItemsPinModel swallows that failure and leaves Position unassigned.
                        p.Position = ((MapItemsPinModel)p.BindingContext).Position;
                        Pins.Add(p);
                    }
                    catch
                    {
                    }
                }
                return Pins;
            }
            set
            {
                // Replaces any earlier list rather than appending to it.
                _Locations = new List<Pin>();
                foreach (Pin item in value)
                {
                    // Copying from the binding context gives each pin a non-empty label, since
                    // Label returns " " when unset.
                    item.Label = ((MapItemsPinModel)item.BindingContext).Label;
                    item.Position = ((MapItemsPinModel)item.BindingContext).Position;
                    _Locations.Add(item);
                }
            }
        }
        /// <summary>
        /// Calculate the map span from a set of pins
        /// This could be only the Pins list or all the object lists
        /// </summary>
        /// <param name="Pins"></param>
        /// <returns></returns>
        private MapSpan CalcMapSpanFromPins(IList<Pin> Pins)
        {
            // Calulcate & return the map span...
            MapSpan span;

            // When there is a single pin, zoom around it...
            if (Pins.Count == 1)
                span = MapSpan.FromCenterAndRadius(Pins[0].Position, Distance.FromKilometers(SinglePinZoomArea));
            else
            {
                // When set, calculate the position
                double minLat = double.MaxValue;
                double minLong = double.MaxValue;
                double maxLat = double.MinValue;
                double maxLong = double.MinValue;

                // Try to filter out minima and maxima by getting the min and max of all the items.
                foreach (Pin p in Pins)
                {
                    Pin i = (Pin)p;
                    // Pins with a latitude or longitude of exactly 0 are left out of the bounding
                    // box, so a pin on the equator or prime meridian is ignored here; the
                    // single-pin branch does no such filtering.
                    if (i.Position.Latitude != 0 && i.Position.Longitude != 0)
                    {
                        minLat = Math.Min(i.Position.Latitude, minLat);
                        minLong = Math.Min(i.Position.Longitude, minLong);

                        maxLat = Math.Max(i.Position.Latitude, maxLat);
                        maxLong = Math.Max(i.Position.Longitude, maxLong);
                    }
                }

                // No pin with coordinates: the caller falls back to the default position.
                if (minLat == double.MaxValue)
                    return null;

                // Center of the bounding box; the radius is the distance from its lower-left
                // corner to this center, which is half the diagonal. For pins at (51,5) and (52,6)
                // the center is (51.5,5.5), the distance is about 65.6 km, and the radius is about
                // 88.6 km after the 1.35 margin.
                var center = new Position(minLat + (maxLat - minLat) * 0.5, minLong + (maxLong - minLong) * 0.5);
                double Area = CalcDistance(minLat, minLong, center.Latitude, center.Longitude, 'K');

                // Add some for including all Pins in the region
                span = MapSpan.FromCenterAndRadius(center, Distance.FromKilometers(Area * 1.35));
            }

            return span;
        }

        /// <summary>
        /// Great-circle distance by the spherical law of cosines; 'K' gives kilometres, 'N'
        /// nautical miles, and any other unit statute miles.
        /// </summary>
        private double CalcDistance(double lat1, double lon1, double lat2, double lon2, char unit)
        {
            double degToRad = 0.0174532925;
            double radToDeg = 57.2957795;
            double theta = lon1 - lon2;
            
            double dist = Math.Sin(lat1 * degToRad) * Math.Sin(lat2 * degToRad) + Math.Cos(lat1 * degToRad) * Math.Cos(lat2 * degToRad) * Math.Cos(theta * degToRad);
            dist = Math.Acos(dist);
            dist = dist * radToDeg;
            // Arc degrees times 60 give nautical miles, and times 1.1515 give statute miles, which
            // the unit branches then convert.
            dist = dist * 60 * 1.1515;
            if (unit == 'K')
            {
                dist = dist * 1.609344d;
            }
            else if (unit == 'N')
            {
                dist = dist * 0.8684d;
            }
            return dist;
        }

    }

    public class MapItemsPinModel
    {

        /// <summary>
        /// Backing field for Label; null until the constructor parses both coordinates.
        /// </summary>
        public string _label = null;

        public MapItemsPinModel(ContentItem contentObject)
        {
            ContentObject = contentObject;

            // Try to get & set the parameters...
            double lat = 0;
            double lon = 0;
            try
            {
                lat = double.Parse(ContentObject.Object.Link1, NumberFormatInfo.InvariantInfo);
                lon = double.Parse(ContentObject.Object.Link2, NumberFormatInfo.InvariantInfo);
            }
            catch
            {
                // On a parse failure the constructor returns early with Position and Label unset,
                // so Label reads " ".
                return;
            }

            Position = new Position(lat, lon);
            // The label is the item's title with Val3 in parentheses, for example "Title (Val3)".
            Label = ContentObject.Title + " (" + ContentObject.Object.Val3 + ")";

        }

        public bool IsValid
        {
            get
            {
                if (Position == null)
                    return false;
                else
                    return true;
            }
        }

        public Position Position { get; set; }
        public string Label
        {
            get
            {
                // Never returns null or empty, so a single space stands in for a missing label.
                if (string.IsNullOrEmpty(_label))
                    return " ";
                else
                    return _label;
            }
            set
            {
                _label = value;
            }
        }
        public string Address { get; set; }
        public ContentItem ContentObject { get; set; }

    }

}
