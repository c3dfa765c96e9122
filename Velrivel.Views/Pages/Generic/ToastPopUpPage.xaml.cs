/*
 * Shows a short notice popup bound to a ToastPopUpModel, and the popup closes itself. On appearing
 * it waits the model's DisplayTime and then pops the top popup. Resources are taken from the
 * shared App.I.Resources and are not loaded here, so they must already be set.
 */
using System;
using System.Diagnostics;

using Velrivel.Views.Models.Generic;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Velrivel.AppLogic.Base;

namespace Velrivel.Views.Pages.Generic
{
    public partial class ToastPopUpPage : PopupPage
    {
        ToastPopUpModel _model;

        public ToastPopUpPage(ToastPopUpModel model)
        {
            InitializeComponent();

            Resources = App.I.Resources;
            _model = model;

            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // Any failure of the delayed pop is caught and only logged, for example when
                    // the user has already closed the popup.
                    await System.Threading.Tasks.Task.Delay(_model.DisplayTime);
                    await PopupNavigation.PopAsync(true);
                }
                catch (Exception e)
                {
                    Debug.WriteLine("Tried to pop notification, but user cancelled it");
                }
            });
        }
    }
}
