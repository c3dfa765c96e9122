/*
 * Shows one chat's messages and keeps the list scrolled to the newest message. A toolbar item
 * opens the chat settings with a copy of the participants. After the page has been away once, the
 * messages are reloaded when it comes back.
 */
using System.Linq;

using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Generic
{
    public partial class ChatPage : BaseContentPage
    {
        ChatModel _model;

        public ChatPage(AppSection section, ChatModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            _model.Navigation = Navigation;
            BindingContext = _model;

            ToolbarItems.Add(new ToolbarItem
            {
                Text = _model.Translation["chat_settings"],
                Command = new Command(async () =>
                {
                    var settings = new ChatSettingsModel(Section, _model.Chat);
                    // Each participant is copied into a new LocalChatParticipant in a fresh
                    // collection, so the settings model works on its own list.
                    await settings.Init(new System.Collections.ObjectModel.ObservableCollection<LocalChatParticipant>(_model.Chat.Participants.Select(p =>
                        new LocalChatParticipant { DisplayName = p.DisplayName, LoginId = p.LoginId, Muted = p.Muted, ProfilePicture = p.ProfilePicture, ScreenName = p.ScreenName })));
                    await Navigation.PushAsync(new ChatSettingsPage(Section, settings));
                })
            });

            // Any add or remove in the messages scrolls to the last one.
            _model.Messages.CollectionChanged += (s, e) => ScrollToLast();
            _model.PropertyChanged += (s, e) =>
            {
                // When the model swaps in a new Messages collection, the new one needs its own
                // handler and an immediate scroll.
                if (e.PropertyName == nameof(ChatModel.Messages))
                {
                    _model.Messages.CollectionChanged += (s2, e2) => ScrollToLast();
                    ScrollToLast();
                }
            };
        }

        void ScrollToLast()
        {
            var last = _model.Messages.LastOrDefault();

            // Scrolling is dispatched to run after the current change has been handled; an empty
            // list scrolls nowhere.
            if (last != null)
                Dispatcher.Dispatch(() => messagesView.ScrollTo(last, position: ScrollToPosition.End, animate: false));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // OnDisappearing sets the flag, so the first showing does not refresh but any later
            // return, for example from settings, does.
            if (IsBackNavigation)
            {
                IsBackNavigation = false;
                _model.RefreshData();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            IsBackNavigation = true;
        }
    }
}
