/*
 * Shows swimming personal details bound to a SwimPrisatorPersonalInfoDetailModel. Each time the page
 * appears, the model's content is loaded before base appearance handling runs, and the toolbar is
 * rebuilt with a single logout item that calls the model.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Swim;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Detail.Swim
{
    public partial class SwimPrisatorPersonalInfoDetailPage : BaseContentPage
    {
        private SwimPrisatorPersonalInfoDetailModel _model;
        
        public SwimPrisatorPersonalInfoDetailPage(MobileCMS_DTO.Objects.AppSection section, SwimPrisatorPersonalInfoDetailModel model) : base(section, model)
        {
            InitializeComponent();
            Section = section;

            _model = model;
            _model.Resources = Resources;
            _model.Navigation = Navigation;
            _model.NavbarInitMaxSize = false;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            _model.LoadContent();

            base.OnAppearing();
            // Clearing first keeps the toolbar from gaining another logout item each time the page
            // reappears.
            ToolbarItems.Clear();
            ToolbarItems.Add(new ToolbarItem("Uitloggen", "", () =>
            {
                _model.LogOut();
            }));
        }

        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Only flags back navigation; the tapped item is not used.
            IsBackNavigation = true;
        }
    }
}
