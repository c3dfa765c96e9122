/*
 * A login model that checks no credentials. Its command stores a client id in local storage and
 * then replaces the login page with the page to load. SetUILabels fills the field labels,
 * placeholders and info text from translations and raises a change notice for each, including
 * InfoVisible.
 */
using System;
using Microsoft.Maui.Controls;
using Velrivel.Views.Objects;
using Velrivel.Views.Logic;
using Velrivel.AppLogic.Base;
using System.Net.Http;
using Velrivel.AppLogic;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using Velrivel.Forms;
using Velrivel.Views.Helper;
using CarouselView.FormsPlugin.Abstractions;
using Velrivel.Views.Logic.Login;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using System.Net.Http.Headers;

namespace Velrivel.Views
{
    //This login is an "emulation"
    public class DummyAuthenticateModel : LoginModel
    {
        public DummyAuthenticateModel(AppSection section, Page pageToLoad)
        {
            Section = section;
            Navigation = pageToLoad.Navigation;
            // The callback pushes pageToLoad and then removes the page that was on top before the
            // push, so going back skips that page.
            LoginCommand = new Command(() =>
            {
                DoLogin(async () =>
                {
                    await Navigation.PushAsync(pageToLoad, true);
                    Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
                });
            });
        }
       
        public override void SetUILabels()
        {
            UserLabel = Translation["login_user"];
            PassLabel = Translation["login_pass"];
            UserPlaceholder = Translation["login_user_placeholder"];
            PassPlaceholder = Translation["login_pass_placeholder"];

            OnPropertyChanged("UserLabel");
            OnPropertyChanged("PassLabel");
            OnPropertyChanged("UserPlaceholder");
            OnPropertyChanged("PassPlaceholder");

            // The translated message is a format string: placeholder 0 receives the user label and
            // placeholder 1 the password label, so both labels must be set before this line.
            InfoText = string.Format(Translation["login_message"], UserLabel, PassLabel);
            OnPropertyChanged("InfoText");
            OnPropertyChanged("InfoVisible");
        }

        public override void DoLogin(Action callback)
        {
            // The storage write and the callback both run later on the UI thread, so DoLogin
            // returns before either of them happens. This also keeps the callback's navigation on
            // the UI thread.
            Device.BeginInvokeOnMainThread(() => 
            {
                // Stores 1 under this key regardless of what the user entered.
                Velrivel.AppLogic.Base.App.LocalData.SetInt("dummylogin_clientid", 1);
                if(callback != null)
                    callback();
            });
            
        }
    }
}
