using Velrivel.AppLogic.Base;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.AppLogic.MarkupExtensions
{
    /// <summary>
    /// Lets XAML show a file of the blob storage by its path; Environment names the storage
    /// (Production, Test or Acceptance).
    /// </summary>
    [ContentProperty("Path")]
    public class BlobStorageMarkupExtension : IMarkupExtension<ImageSource>
    {
        public string Environment { get; set; }

        public string Path { get; set; }

        public ImageSource ProvideValue(IServiceProvider serviceProvider)
        {
            var environment = Environment == "Test" ? Enums.Environment.Test
                : Environment == "Acceptance" ? Enums.Environment.Acceptance : Enums.Environment.Live;
            return ImageSource.FromUri(new Uri(App.Logic.GetBlobStorageBaseUri(environment) + Path));
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }
    }

    /// <summary>
    /// The same extension under its short name ({BlobStorage ...}).
    /// </summary>
    public class BlobStorageExtension : BlobStorageMarkupExtension
    {
    }
}
