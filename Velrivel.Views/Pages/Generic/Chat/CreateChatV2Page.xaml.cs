/*
 * Hosts two sliding views on the chat-creation page, one for teacher groups and one for parent
 * groups. The constructor sets the item templates and listens to the model. Each time the model's
 * TeacherSegmentSelected changes, and on every appearance, the two views slide to match the
 * selected segment.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic.Chat;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class CreateChatV2Page : BaseContentPage
    {
        private readonly CreateChatV2Model model;

        public CreateChatV2Page(AppSection section, CreateChatV2Model model) : base(section, model)
        {
            this.InitializeComponent();
            // Each template loader gets this page as root and parentValues, and its
            // LoadDataTemplate is passed as the template factory.
            BindableLayout.SetItemTemplate(TeacherGroupsLayout, new DataTemplate(new TeacherGroupTemplate { root = this, parentValues = new object[] { this } }.LoadDataTemplate));
            BindableLayout.SetItemTemplate(ParentGroupsLayout, new DataTemplate(new GroupTemplateLoader { root = this, parentValues = new object[] { this } }.LoadDataTemplate));
            this.model = model;
            // The page keeps listening to the model for its lifetime, so a change to the segment
            // flag moves the views at once.
            this.model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void OnAppearing()
        {
            this.SetActiveView();
            // SetActiveView runs before the contacts load, so the views are placed even if loading
            // takes time.
            this.model.LoadContacts();
            base.OnAppearing();
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "TeacherSegmentSelected")
                this.SetActiveView();
        }

        /// <summary>
        /// The selected view moves to x = 0 and the other moves off-screen by the page width over
        /// 250 ms. With a width of 400, choosing parents moves TeachersView to 400 and
        /// ParentScrollView to 0.
        /// </summary>
        private void SetActiveView()
        {
            if (this.model.TeacherSegmentSelected)
            {
                this.TeachersView.TranslateTo(0, 0, 250);
                this.ParentScrollView.TranslateTo(-this.Width, 0, 250);
            }
            else
            {
                this.TeachersView.TranslateTo(this.Width, 0, 250);
                this.ParentScrollView.TranslateTo(0, 0, 250);
            }
        }
    }
}
