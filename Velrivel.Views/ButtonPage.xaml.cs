/*
 * Button section page that hands its section and model to the base page and loads the model's data
 * on the first appearance only.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    public partial class ButtonPage : BaseContentPage
    {
        ButtonModel _model;
        bool _initialized;

        public ButtonPage(AppSection section, ButtonModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            BindingContext = _model;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (!_initialized)
            {
                // Set before the await, so appearing again during the load starts no second one.
                _initialized = true;
                await _model.LoadDataAsync();
            }
        }
    }
}
