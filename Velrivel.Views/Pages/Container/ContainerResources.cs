/*
 * The styles of the container pages (app manager): titles, texts, item titles, entries, buttons
 * and bordered blocks, in the app colours.
 */
using Velrivel.AppLogic.Base;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Pages.Container
{
    /// <summary>
    /// Container pages set an instance as their Resources, and each style is added under a key, so
    /// a control uses it only where its markup names that key.
    /// </summary>
    public class ContainerResources : ResourceDictionary
    {
        public ContainerResources()
        {
            // Colours are read from App.Settings when the dictionary is built, so later changes to
            // those settings do not reach an instance that already exists.
            var defaultText = new Style(typeof(Label));
            // Values carry the type of their property: doubles such as 14d for sizes, while
            // Button.CornerRadius below takes the int 5.
            defaultText.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 14d });
            defaultText.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = App.Settings.Color6 });
            Add("DefaultText", defaultText);

            var defaultTitle = new Style(typeof(Label));
            defaultTitle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 22d });
            defaultTitle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            defaultTitle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = App.Settings.Color1 });
            Add("DefaultTitle", defaultTitle);

            var itemTitle = new Style(typeof(Label));
            itemTitle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            itemTitle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            itemTitle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = App.Settings.Color6 });
            Add("ItemTitle", itemTitle);

            var defaultEntry = new Style(typeof(Entry));
            defaultEntry.Setters.Add(new Setter { Property = Entry.FontSizeProperty, Value = 14d });
            defaultEntry.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = App.Settings.Color6 });
            // Placeholder text is a fixed grey, not one of the app colours.
            defaultEntry.Setters.Add(new Setter { Property = Entry.PlaceholderColorProperty, Value = Colors.Gray });
            Add("DefaultEntry", defaultEntry);

            var defaultButton = new Style(typeof(Button));
            defaultButton.Setters.Add(new Setter { Property = Button.BackgroundColorProperty, Value = App.Settings.Color1 });
            defaultButton.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = App.Settings.Color3 });
            defaultButton.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 5 });
            // A height of 50 applies to every button that uses this style, whatever its text.
            defaultButton.Setters.Add(new Setter { Property = Button.HeightRequestProperty, Value = 50d });
            Add("DefaultButton", defaultButton);

            var borderContainer = new Style(typeof(Border));
            borderContainer.Setters.Add(new Setter { Property = Border.BackgroundColorProperty, Value = App.Settings.Color3 });
            // Stroke takes a Brush, so Color5 is wrapped in a SolidColorBrush.
            borderContainer.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = new SolidColorBrush(App.Settings.Color5) });
            borderContainer.Setters.Add(new Setter { Property = Border.StrokeThicknessProperty, Value = 1d });
            // StrokeShape gives the rounding; without it a Border draws square corners.
            borderContainer.Setters.Add(new Setter { Property = Border.StrokeShapeProperty, Value = new RoundRectangle { CornerRadius = 10 } });
            borderContainer.Setters.Add(new Setter { Property = Border.PaddingProperty, Value = new Thickness(10) });
            Add("BorderContainer", borderContainer);
        }
    }
}
