/*
 * Shows the chat-creation form and runs the model's appear command each time it shows.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Generic
{
    public partial class CreateChatPage : BaseContentPage
    {
        CreateChatModel _model;

        public CreateChatPage(AppSection section, CreateChatModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            _model.Navigation = Navigation;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _model.AppearCommand.Execute(null);
        }
    }
}
