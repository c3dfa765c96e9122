/*
 * Lists a person's details from a SwimLLVSPersonDetailModel. Tapping a row flags back navigation,
 * passes the row's item to the model, and then clears the selection.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Swim;
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Detail.Swim
{
    public partial class SwimLLVSPersonDetailPage : BaseContentPage
    {
        private SwimLLVSPersonDetailModel _model;
        
        public SwimLLVSPersonDetailPage(MobileCMS_DTO.Objects.AppSection section, SwimLLVSPersonDetailModel model) : base(section, model)
        {
            InitializeComponent();
            Section = section;

            _model = model;
            _model.Resources = Resources;
            _model.Navigation = Navigation;
            _model.NavbarInitMaxSize = false;
            BindingContext = _model;
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            IsBackNavigation = true;
            // The tapped object is passed on as is; the model decides what to do with it.
            _model.ItemSelected(e.Item);
            // Clearing the selection removes the highlight and lets the same row fire again on a
            // later tap.
            listView.SelectedItem = null;
        }
    }
}
