/*
 * Personal swim page that binds to its model, hands the model the page's resources and navigation,
 * and turns off the model's initial maximum navbar size before binding.
 */
using MobileCMS_DTO.Objects;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic
{
    public partial class SwimPrisatorPersonalPage : BaseContentPage
	{
        SwimPrisatorPersonalModel _model;
        public SwimPrisatorPersonalPage(AppSection section, SwimPrisatorPersonalModel model) : base(section, model)
        {
			InitializeComponent ();
            _model = model;


            _model.Resources = Resources;
            _model.Navigation = Navigation;
            // Set before BindingContext, so the model already holds this value when bindings first
            // read it.
            _model.NavbarInitMaxSize = false;
            BindingContext = _model;
        }
	}
}
