/*
 * Slides between a teachers view and a parents scroll view, moving each horizontally over 250 ms.
 * It does this whenever the model raises a change for TeacherSegmentSelected, and again each time
 * the page appears, which is also when it asks the model to load its data.
 */
using System.ComponentModel;
using Velrivel.Views.Base;
using Velrivel.Core;
using Velrivel.Views.Models.Generic.Chat;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{ 
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChatInfoAddUserPage : BaseContentPage
    {
        readonly ChatInfoAddUserModel model;
        public ChatInfoAddUserPage(AppSection section, ChatInfoAddUserModel model) : base(section, model)
        {
            InitializeComponent();
            this.model = model;
            // Other property changes are ignored by the handler; only a TeacherSegmentSelected
            // change starts the slide.
            model.PropertyChanged += Model_PropertyChanged;
        }

        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(model.TeacherSegmentSelected))
            {
                SetActiveView();
            }
        }

        void SetActiveView()
        {
            if (model.TeacherSegmentSelected)
            {
                TeachersView.TranslateTo(0, 0, 250);
                // Offsets come from the page Width. With a width of 400, the selected view sits at
                // x=0 and the other goes to -400 (parents, pushed left) or +400 (teachers, pushed
                // right), just off screen.
                ParentScrollView.TranslateTo(-Width, 0, 250);
            }
            else
            {
                TeachersView.TranslateTo(Width, 0, 250);
                ParentScrollView.TranslateTo(0, 0, 250);
            }
        }

        protected override void OnAppearing()
        {
            // Runs on every appearance, not only after a flag change, so the views match a flag
            // value that was set before the handler was attached.
            SetActiveView();
            model.LoadData();
            base.OnAppearing();
        }
    }
}
