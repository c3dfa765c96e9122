using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Generic
{
    /// <summary>
    /// Modal signature pad; the model hands the drawn signature to the page below
    /// </summary>
    public partial class AutographPage : BaseContentPage
    {
        AutographModel _model;

        public AutographPage(AppSection section, AutographModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            _model.NavbarInitMaxSize = false;
            _model.Navigation = Navigation;
            BindingContext = _model;
        }
    }
}
