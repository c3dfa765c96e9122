using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    /// <summary>
    /// Base of the swipeable form pages: one child page per item, holding the app section the page was opened for.
    /// </summary>
    public class CCarouselPage : MultiPage<ContentPage>
    {
        public CCarouselPage(AppSection section)
        {
            Section = section;
            if (section != null && !string.IsNullOrEmpty(section.Name))
                Title = section.Name;
        }

        public AppSection Section { get; set; }

        protected override ContentPage CreateDefault(object item)
        {
            return new ContentPage { Title = item?.ToString() };
        }
    }
}
