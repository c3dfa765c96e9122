/*
 * A content view whose content is built from the DataTemplate assigned to it. The content is
 * rebuilt each time a new template is set.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class TemplateContentView : ContentView
    {
        public static readonly BindableProperty DataTemplateProperty =
            BindableProperty.Create(
                "DataTemplate",
                typeof(DataTemplate),
                typeof(TemplateContentView),
                null,
                BindingMode.TwoWay,
                null,
                (b, o, n) =>
                {
                    // Clearing the template keeps the current content instead of emptying the
                    // view.
                    if (n == null) return;

                    (b as TemplateContentView).Content = (n as DataTemplate).CreateContent() as View;
                });

        public DataTemplate DataTemplate
        {
            get { return (DataTemplate)GetValue(DataTemplateProperty); }
            set { SetValue(DataTemplateProperty, value); }
        }
    }
}
