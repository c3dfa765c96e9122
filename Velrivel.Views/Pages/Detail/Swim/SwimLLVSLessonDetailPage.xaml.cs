/*
 * Shows lesson norms from a SwimLLVSLessonDetailModel. Tapping a norm opens an alert with its
 * title and description and an OK button whose label comes from the model's translations.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Swim;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Detail.Swim
{
    public partial class SwimLLVSLessonDetailPage : BaseContentPage
    {
        SwimLLVSLessonDetailModel _model;

        public SwimLLVSLessonDetailPage(MobileCMS_DTO.Objects.AppSection section, SwimLLVSLessonDetailModel model) : base(section, model)
        {
            InitializeComponent();
            Section = section;
            this._model = model;
            _model.Resources = Resources;
            _model.Navigation = Navigation;
            _model.NavbarInitMaxSize = false;
            BindingContext = model;
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {       
            // The direct cast throws if the list holds anything other than NormItem.
            Velrivel.Views.Objects.NormItem item = (Velrivel.Views.Objects.NormItem)e.Item;
            // The alert's task is not awaited, so the handler returns at once.
            DisplayAlert(item.Title, item.Description, _model.Translation["generic_ok"]);
        }
    }
}
