/*
 * Picks the flyout menu row template: sections of type Header get HeaderTemplate, and every other
 * section gets ItemTemplate.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Models.Menu
{
    public class FlyoutMenuTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ItemTemplate { get; set; }
        public DataTemplate HeaderTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The direct cast throws for any item that is not a SectionItem, and a null item fails
            // on the next line.
            var section = (SectionItem)item;
            if (section.SectionType == MobileCMS_DTO.ContentType.Header)
            {
                return HeaderTemplate;
            }

            return ItemTemplate;
        }
    }
}
