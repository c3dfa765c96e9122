/*
 * Shows the webshop order history. The page keeps no reference to the model and only hands it to
 * the base page.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Swim;
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Detail.Swim
{
    public partial class SwimPrisatorWebshopOrderHistoryPage : BaseContentPage
    {        
        public SwimPrisatorWebshopOrderHistoryPage(MobileCMS_DTO.Objects.AppSection section, SwimPrisatorWebshopOrderHistoryModel model) : base(section, model)
        {
            InitializeComponent();
            model.Resources = Resources;
            BindingContext = model;
            // Content is loaded once, at construction, not on each appearance.
            model.LoadContent();
        }
    }
}
