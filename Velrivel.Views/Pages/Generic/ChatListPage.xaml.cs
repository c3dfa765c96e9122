/*
 * Shows the chat list and lets its model refresh itself only while the page is on screen.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Generic
{
    public partial class ChatListPage : BaseContentPage
    {
        ChatListModel _model;

        public ChatListPage(AppSection section, ChatListModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            // The model gets this page's navigation so that it can push pages itself.
            _model.Navigation = Navigation;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Auto-refresh is turned on when the page shows and off again in OnDisappearing, so a
            // hidden page stops refreshing.
            _model.AutoRefresh = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _model.AutoRefresh = false;
        }
    }
}
