/*
 * Shows a gym lesson's details: builds a model from the item and section, hands it the page's
 * resources and navigation, loads it once at construction, then replaces the page content with a
 * view built from a template.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Models.Gym;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    public partial class GymLessonDetailPage : BaseContentPage
    {
        GymLessonDetailModel _model;

        public GymLessonDetailPage(ContentItem contentItem, AppSection section) : base(section, null)
        {
            InitializeComponent();

            this._model = new GymLessonDetailModel(contentItem, section);
            this._model.Resources = base.Resources;
            this._model.Section = section;
            this._model.Navigation = base.Navigation;
            this._model.NavbarInitMaxSize = false;
            this.BindingContext = this._model;
            this._model.LoadContent();
            // The new view becomes the page's content and so inherits the page's binding context,
            // the model loaded above.
            Content = ((DataTemplate)base.Resources["GymLessonDetailTemplate1"]).CreateContent() as View;
        }
    }
}
