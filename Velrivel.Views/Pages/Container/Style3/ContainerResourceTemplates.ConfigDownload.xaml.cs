/*
 * Builds a template that shows a bound icon above a running spinner, plus a resource lookup
 * helper. It also defines a selector that picks a template by the item's class name. The selector
 * keeps its own ContainerResourceTemplates instance and searches its entries for the one keyed
 * with that name.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Helper;
using FFImageLoading.Forms;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Container.Style3
{
    public partial class ContainerResourceTemplates : ResourceDictionary
    {
        private DataTemplate CreateIconLoadingTemplate()
        {
            // The factory runs each time the template creates content, so GetResource is called at
            // that point, not when this method returns.
            return new DataTemplate(() =>
            {
                var icon = new ExImage
                {
                    Margin = new Thickness(30)
                };
                icon.SetBinding(CachedImage.SourceProperty, "Icon");

                var activityIndicator = new ActivityIndicator
                {
                    IsEnabled = true,
                    IsVisible = true,
                    IsRunning = true,
                    WidthRequest = 50,
                    HeightRequest = 50,
                    Margin = new Thickness(0),
                    HorizontalOptions = LayoutOptions.Center,
                    Color = (Color)GetResource("AccentColor")
                };

                var stackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    VerticalOptions = LayoutOptions.Center,
                    Padding = new Thickness(20, 0, 20, 30),
                    Spacing = 20
                };
                stackLayout.Children.Add(icon);
                stackLayout.Children.Add(activityIndicator);

                return new ScrollView
                {
                    Content = stackLayout
                };
            });
        }

        /// <summary>
        /// Checks this dictionary first, then the application resources. The indexer there throws
        /// when the key is in neither.
        /// </summary>
        private object GetResource(string key)
        {
            if (TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }
    }

    public class ContainerResourceTemplateSelector : DataTemplateSelector
    {
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Compares each key with the item's short class name, without its namespace. An item
            // of a class named StepA gets the entry keyed "StepA", and null is returned when no
            // key matches. A matching value must be a DataTemplate for the cast to succeed.
            foreach (var template in templates)
            {
                if (template.Key == item.GetType().Name)
                {
                    return (DataTemplate)template.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Built once per selector, so each selector holds its own copy of the templates.
        /// </summary>
        ContainerResourceTemplates templates = new ContainerResourceTemplates();
    }
}
