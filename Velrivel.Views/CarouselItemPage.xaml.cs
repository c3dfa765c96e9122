/*
 * Shows one carousel item by giving the page's content view a template taken from the page's
 * resources.
 */
using Microsoft.Maui.Controls;
using Velrivel.Views.Controls;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Base;

namespace Velrivel.Views
{
    public partial class CarouselItemPage : BaseContentPage
    {
        public CarouselItemPage(AppSection section, ContentItem item) : base(section, null)
        {
            InitializeComponent();
            // This lookup needs InitializeComponent to have run first, and an absent key throws.
            contentView.DataTemplate = (DataTemplate)base.Resources["CarouselTemplate1"];
            BindingContext = item;
        }
    }
}
