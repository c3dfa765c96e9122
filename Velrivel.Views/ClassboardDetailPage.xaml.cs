/*
 * Shows a class board's details: the constructor gives the supplied model the page's resources and
 * navigation and binds the page to it, and the model reloads its content each time the page
 * appears.
 */
using Microsoft.Maui.Controls;
using Velrivel.Views.Controls;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Base;
using Velrivel.Core;
using Newtonsoft.Json.Linq;

namespace Velrivel.Views
{
    public partial class ClassboardDetailPage : BaseContentPage
    {
        ClassboardDetailModel _model;

        public ClassboardDetailPage(AppSection section, ClassboardDetailModel model) : base(section, model)
        {
            InitializeComponent();

            this._model = model;
            this._model.Resources = Resources;
            this._model.Navigation = Navigation;

            this.BindingContext = this._model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs after the base handling, so loading repeats on every appearance.
            _model.LoadContent();
        }
    }

}
