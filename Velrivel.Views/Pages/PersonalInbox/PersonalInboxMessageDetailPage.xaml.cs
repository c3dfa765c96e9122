/*
 * Shows one personal-inbox message. The caller supplies the model, which the page stores, hands
 * its own Navigation and uses as binding context, and Section is assigned again after the base
 * constructor runs.
 */
using Velrivel.Views.Models.Content;
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.PersonalInbox
{
    public partial class PersonalInboxMessageDetailPage : BaseContentPage
    {
        private PersonalInboxMessageDetailModel _model;

        public PersonalInboxMessageDetailPage(AppSection section, PersonalInboxMessageDetailModel model) : base(section, model)
        {
            InitializeComponent();

            Section = section;
            _model = model;
            _model.Navigation = Navigation;
            BindingContext = _model;
        }
    }
}
