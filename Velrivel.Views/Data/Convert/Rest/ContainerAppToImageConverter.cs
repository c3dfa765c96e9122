/*
 * One-way binding converter that turns a container app with an Id into an image source loaded from
 * that app's icon in blob storage.
 */
using Velrivel.Views.Helper;
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Data.Convert.Rest
{
    public class ContainerAppToImageConverter : IValueConverter
    {
        public ContainerAppToImageConverter()
        {
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other value, including an app whose Id is null, gives a null image source.
            if(value is ParentCom.Rest.Client.ContainerApp containerApp && containerApp.Id.HasValue)
            {
                return ImageSource.FromUri(new Uri(ContainerFileHelper.GetBlobUrl(containerApp.Id.Value, "app_icon@2x.png")));
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
