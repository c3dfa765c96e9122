/*
 * Turns a bound Issuer into an image read from an embedded resource named after its IssuerId,
 * caching one ImageSource per id.
 */
using MobileCMSServiceReference;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Logic.Converter
{
    public class IssuerToImageSourceConverter : IValueConverter
    {
        /// <summary>
        /// Keyed by IssuerId and kept for the life of this converter instance, so each issuer's
        /// ImageSource is built once.
        /// </summary>
        Dictionary<string, ImageSource> imageSources = new Dictionary<string, ImageSource>();
    
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Issuer issuer = value as Issuer;

            if(issuer != null)
            {
                if (imageSources.ContainsKey(issuer.IssuerId))
                    return imageSources[issuer.IssuerId];

                // With an IssuerId of "abc" the resource name is
                // "Velrivel.Resources.payment.issuers.abc.png".
                string fileName = "Velrivel.Resources.payment.issuers." + issuer.IssuerId + ".png";
                Assembly assembly = typeof(Velrivel.Resources.Image).GetTypeInfo().Assembly;

                // FromStream takes a factory, so the resource stream is opened only when the image
                // loads, not here; the new source is stored and returned in one step.
                return imageSources[issuer.IssuerId] = ImageSource.FromStream(() => assembly.GetManifestResourceStream(fileName));
            }

            // Values that are not an Issuer, including null, give no image.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
