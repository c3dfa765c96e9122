/*
 * Page that puts keyboard focus on the subject entry when it appears and again whenever its model
 * reports a subject error, by listening to the model's property-change notifications.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic.Chat;
using MobileCMS_DTO.Objects;
using System.ComponentModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateChatSummaryPage : BaseContentPage
    {
        private readonly CreateChatSummaryModel model;

        public CreateChatSummaryPage(AppSection section, CreateChatSummaryModel model) : base(section, model)
        {
            this.InitializeComponent();
            this.model = model;
            // Subscribed after InitializeComponent, so SubjectEntry exists before the handler can
            // run.
            this.model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void OnAppearing()
        {
            this.SubjectEntry.Focus();
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Matches the property name as a literal string, and moves focus only when the error
            // becomes true, not when it is cleared.
            if (e.PropertyName == "SubjectError" && this.model.SubjectError)
            {
                this.SubjectEntry.Focus();
            }
        }
    }
}
