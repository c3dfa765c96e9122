// Plain stand-in for the Android map renderer and Google Maps' marker options: there is no map to
// draw; the renderer makes a marker (position, title, icon colour) for each pin of its map.
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Android.Gms.Maps.Model
{
    public class LatLng
    {
        public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
    }

    public class BitmapDescriptor
    {
        internal BitmapDescriptor(float hue) { Hue = hue; }
        public float Hue { get; }
    }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor DefaultMarker(float hue) => new BitmapDescriptor(hue);
    }

    public class MarkerOptions
    {
        public LatLng Position { get; private set; }
        public string Title { get; private set; }
        public BitmapDescriptor Icon { get; private set; }
        public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }
        public MarkerOptions SetTitle(string title) { Title = title; return this; }
        public MarkerOptions SetIcon(BitmapDescriptor icon) { Icon = icon; return this; }
    }
}

namespace Microsoft.Maui.Controls.Maps.Android
{
    public class MapRenderer : ViewRenderer<Map, global::Android.Views.View>
    {
        public MapRenderer(global::Android.Content.Context context) : base(context) { }

        public List<MarkerOptions> Markers { get; } = new List<MarkerOptions>();

        protected override void OnElementChanged(ElementChangedEventArgs<Map> e)
        {
            base.OnElementChanged(e);
            Markers.Clear();
            foreach (Pin pin in e.NewElement?.Pins ?? new List<Pin>())
                Markers.Add(CreateMarker(pin));
        }

        /// <summary>
        /// Sets no snippet or icon; the Forms renderer also sets the pin's address as snippet and
        /// updates markers when Pins changes, which here happens only on element change.
        /// </summary>
        protected virtual MarkerOptions CreateMarker(Pin pin) =>
            new MarkerOptions().SetPosition(new LatLng(pin.Position.Latitude, pin.Position.Longitude)).SetTitle(pin.Label);
    }
}
