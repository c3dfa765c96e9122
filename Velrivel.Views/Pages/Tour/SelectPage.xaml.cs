/*
 * Page bound to a SelectModel, whose Section and instance go to the base page; each time it
 * appears, the model reloads its tours before base appearance logic runs.
 */
using System;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Tour;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Tour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectPage : BaseContentPage
    {
        private readonly SelectModel selectModel;

        public SelectPage(SelectModel selectModel) : base(selectModel.Section, selectModel)
        {
            InitializeComponent();
            this.selectModel = selectModel;
        }

        protected override async void OnAppearing()
        {
            // Awaiting first means base.OnAppearing runs only after LoadTours finishes.
            await selectModel.LoadTours();
            base.OnAppearing();
        }
    }
}
