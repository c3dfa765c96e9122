/*
 * Page that shows a ChatInfoModel: it reloads the model each time it appears, saves it each time
 * it disappears, and copies an entry's text into the model's Subject.
 */
using System;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Pages;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls;
using FFImageLoading.Forms;
using Velrivel.Views.Data;
using Velrivel.Views.Controls;
namespace Velrivel.Views.Pages.Generic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChatInfoPage : BaseContentPage
    {
        readonly ChatInfoModel chatInfoModel;
        public ChatInfoPage(AppSection section, ChatInfoModel chatInfoModel) : base(section, chatInfoModel)
        {
            // Set before InitializeComponent, so the controls that XAML builds inherit the model
            // as their binding context.
            BindingContext = this.chatInfoModel = chatInfoModel;
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            chatInfoModel.LoadData();
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            chatInfoModel.Save();
        }
        private void ExEntry_Completed(object sender, EventArgs e)
        {
            // Subject changes only when editing completes, not on each keystroke; the sender must
            // be an ExEntry for the cast to succeed.
            chatInfoModel.Subject = ((ExEntry)sender).Text;
        }
    }
}
