/*
 * Registers a child for the parent. The caller-supplied model gets this page's Navigation and
 * becomes the binding context, and each appearance fills the studentRelation picker with six
 * translated relationship labels.
 */
using Velrivel.Views.Models.Content;
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.PersonalInbox
{
    public partial class PersonalInboxNewChildPage : BaseContentPage
    {
        private PersonalInboxAddChildModel _model;

        public PersonalInboxNewChildPage(AppSection section, PersonalInboxAddChildModel model) : base(section, model)
        {
            InitializeComponent();
            Section = section;
            _model = model;
            _model.Navigation = Navigation;
            BindingContext = _model;

            
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Load the relations
            studentRelation.Items.Clear();
            studentRelation.Items.Add(_model.Translation["pi_father_mother"]);
            studentRelation.Items.Add(_model.Translation["pi_non_biological"]);
            studentRelation.Items.Add(_model.Translation["pi_caregiver"]);
            studentRelation.Items.Add(_model.Translation["pi_grandparent"]);
            studentRelation.Items.Add(_model.Translation["pi_yourself"]);
            studentRelation.Items.Add(_model.Translation["pi_brother_sister"]);
            // Index 0 preselects the pi_father_mother label, so a relation is chosen even if the
            // user never opens the picker.
            studentRelation.SelectedIndex = 0;

        }

    }
}
