/*
 * Shows a chat's settings and turns the mute switch and subject entry changes into model commands.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Generic
{
    public partial class ChatSettingsPage : BaseContentPage
    {
        ChatSettingsModel _model;

        public ChatSettingsPage(AppSection section, ChatSettingsModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            _model.Navigation = Navigation;
            BindingContext = _model;

            muteSwitch.Toggled += (s, e) => _model.ChatMuteCommand.Execute(null);
            // The command runs on every text change, once per keystroke, with no parameter.
            subjectEntry.TextChanged += (s, e) => _model.SubjectChangedCommand.Execute(null);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The model's appear command runs on each showing.
            _model.AppearCommand.Execute(null);
        }
    }
}
