/*
 * Picks the DataTemplates of lists, detail views and menus from the resource dictionary: the
 * template named by the section's design template (or the menu type), or a plain template of
 * title and text when the dictionary does not hold it (a detail view then has none).
 */
using MobileCMS_DTO.Objects;
using Velrivel.Views.Logic;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    public static class TemplateFactory
    {
        /// <summary>
        /// List item template of the section (its DesignTemplate)
        /// </summary>
        public static DataTemplate Get(AppSection section, ResourceDictionary resources)
        {
            var template = Find(resources, section?.DesignTemplate);
            if (template != null)
                return template;

            return new DataTemplate(() =>
            {
                var title = new Label { FontAttributes = FontAttributes.Bold };
                title.SetBinding(Label.TextProperty, "Title");

                var subTitle = new Label();
                subTitle.SetBinding(Label.TextProperty, "SubTitle");

                return new ViewCell
                {
                    View = new StackLayout
                    {
                        Padding = new Thickness(10),
                        Children = { title, subTitle }
                    }
                };
            });
        }

        /// <summary>
        /// Detail template of the section (its DesignDetailTemplate)
        /// </summary>
        public static DataTemplate GetDetailTemplate(AppSection section, ResourceDictionary resources)
        {
            // Without one, the detail pages show the item's title, text and body themselves.
            return Find(resources, section?.DesignDetailTemplate);
        }

        /// <summary>
        /// Menu item template of the menu type (Menu{type}Template1)
        /// </summary>
        public static DataTemplate GetMenuTemplate(ResourceDictionary resources, MenuType menuType)
        {
            var template = Find(resources, "Menu" + menuType + "Template1");
            if (template != null)
                return template;

            var isList = menuType == MenuType.List || menuType == MenuType.AnimList;

            return new DataTemplate(() =>
            {
                var image = new Image { HeightRequest = 40, WidthRequest = 40 };
                image.SetBinding(Image.SourceProperty, "Image");

                var title = new Label { VerticalOptions = LayoutOptions.Center };
                title.SetBinding(Label.TextProperty, "Title");

                var layout = new StackLayout
                {
                    Orientation = isList ? StackOrientation.Horizontal : StackOrientation.Vertical,
                    Padding = new Thickness(10),
                    Children = { image, title }
                };

                // The animated list menu stacks the views itself; only the list menu's ListView takes cells.
                if (menuType == MenuType.List)
                    return new ViewCell { View = layout };

                return layout;
            });
        }

        static DataTemplate Find(ResourceDictionary resources, string key)
        {
            if (resources == null || string.IsNullOrEmpty(key))
                return null;

            if (resources.TryGetValue(key, out var value))
                return value as DataTemplate;

            return null;
        }
    }
}
