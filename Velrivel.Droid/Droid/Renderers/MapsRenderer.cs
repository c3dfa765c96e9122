/*
 * Map renderer that builds marker options for pins. It sets each marker's position from the pin
 * and, for a CustomPin with a color, uses the default marker icon tinted to that color's hue.
 */
using System;
using Android.Content;
using Android.Gms.Maps.Model;
using Velrivel.Forms.Maps;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Maps.Android;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Velrivel.Droid.Renderers
{
    public class MapsRenderer : MapRenderer
    {
        public MapsRenderer(Context context) : base(context)
        {
        }

        protected override MarkerOptions CreateMarker(Microsoft.Maui.Controls.Maps.Pin pin)
        {
            MarkerOptions result = base.CreateMarker(pin);
            // The position is set explicitly from the pin's latitude and longitude, on top of what
            // the base class returned.
            result = result.SetPosition(new Android.Gms.Maps.Model.LatLng(pin.Position.Latitude, pin.Position.Longitude));
            if (pin is CustomPin)
            {
                Color pinColor = (pin as CustomPin).Color;
                if (pinColor != null)
                {
                    // DefaultMarker accepts hues from 0 up to but not including 360. The modulo
                    // keeps the value in that range: 360 becomes 0, and 120 stays 120.
                    float color = pinColor.ToAndroid().GetHue();
                    color = color % 360;
                    result = result.SetIcon(BitmapDescriptorFactory.DefaultMarker(color));
                }
            }
            return result;
        }
    }
}
