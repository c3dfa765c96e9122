using System;
using System.Diagnostics;

using Microsoft.AppCenter.Crashes;
using Velrivel.AppLogic;
using Microsoft.Maui.Controls;
using Velrivel.Views.Pages;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Interfaces;

using Velrivel.Core.PCL;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.OnBoarding
{
    /// <summary>
    /// Model for the "Push Selection Menu" template within the onboarding process.
    /// </summary>
    public class PushSelectModel : OnBoardingModel, IOnBoarding
    {
        private ResourceDictionary _resources;
        private OnBoardingBasePage _next;
        bool _pushToggled;

        /// <summary>
        /// The text displayed on the push button.
        /// </summary>
        /// <value>The push button title.</value>
        public string PushButtonTitle { get; set; }

        /// <summary>
        /// The push button's background color.
        /// </summary>
        /// <value>The push button color.</value>
        public Microsoft.Maui.Graphics.Color PushButtonColor { get; set; }

        /// <summary>
        /// Whether the push button is clickable.
        /// </summary>
        /// <value><c>true</c> if push button is enabled; otherwise, <c>false</c>.</value>
        public bool PushButtonEnabled { get; set; }

        public bool ShowDescriptionPI { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PushSelectModel"/> class.
        /// </summary>
        /// <param name="resources">App resources.</param>
        /// <param name="next">Page to be loaded after this page (terms).</param>
        public PushSelectModel(ResourceDictionary resources, OnBoardingBasePage next)
        {
            _resources = resources;
            _next = next;

            Template = (DataTemplate)_resources["OnBoardingPushSelectionTemplate1"];
            PushButtonColor = App.Settings.Color1;

            LoadData();
        }

        /// <summary>
        /// Loads the correct data based on the current state of the push button.
        /// </summary>
        public void LoadData()
        {
            bool settingsPushFirstTime = App.LocalData.GetBool("onboarding_push_firsttime");
            bool pushFirstTime = App.LocalData.GetBool("onboarding_push_firsttime");
            NextTitle = Translation["onboarding_nextstep"];
            PushButtonTitle = Translation["onboarding_pushbutton"];
            PushButtonEnabled = true;
            ShowDescriptionPI = App.Logic.GetBoolValue(Settings.AppUseCombinedGroupsSetting);

            // check if app is configured as a container
            bool isContainer = App.Logic.IsContainer;

            // check if push is enabled
            bool isEnabled = Interface.PushService.IsPushEnabled();

            // mark button as enabled if push is already enabled
            if (isEnabled)
            {
                PushButtonTitle = _pushToggled ? Translation["onboarding_pushbutton_enabled"] : Translation["onboarding_pushbutton_alreadyenabled"];
                PushButtonColor = Color.FromRgb(186, 218, 85);
                PushButtonEnabled = true;
                if (isContainer)
                    SendRegistrationToAppServer();
            }

            // show hint if push was refused before
            if (!Interface.PushService.IsPushEnabled() & settingsPushFirstTime)
            {
                PushButtonTitle = Translation["onboarding_pushbutton_pushdisabled"];
                PushButtonEnabled = true;
            }

            // if push was not enabled within the container before, show the default title
            bool isDisabledPreviously = UserData.GetInt("container_push_enabled", 0) == 0;
            if (isContainer & isDisabledPreviously && !isEnabled)
            {
                PushButtonTitle = Translation["onboarding_pushbutton"];
                PushButtonEnabled = true;
            }
    
            OnPropertyChanged("PushButtonTitle");
            OnPropertyChanged("PushButtonEnabled");
            OnPropertyChanged("PushButtonColor");
            
        }

        /// <summary>
        /// Command to execute when the push button is clicked.
        /// </summary>
        public Command<object> ButtonCommand
        {
            get
            {
                return new Command<object>((obj) =>
                {
                    bool hasClickedPushButton = App.LocalData.GetBool("onboarding_push_firsttime");
                    if (hasClickedPushButton)
                        Interface.PushService.OpenPushSettings();
                    else
                    {
                        Interface.PushService.EnablePush();
                        int count = 0;
                        Device.StartTimer(TimeSpan.FromSeconds(2), () =>
                        {
                            _pushToggled = true;
                            LoadData();
                            count++;
                            return count <= 3;
                        });

                        Debug.WriteLine("Onboarding - Enabling push");
                        App.LocalData.SetBool("onboarding_push_firsttime", true);
                        // push opening from container in container mode
                        UserData.PutInt("container_push_enabled", 1);
                    }
                });
            }
        }

        /// <summary>
        /// Determines whether the user can continue to the next step of onboarding.
        /// </summary>
        /// <returns>Always <c>true</c>.</returns>
        public bool CanContinue()
        {
            return true;
        }

        /// <summary>
        /// Gets the first time status message.
        /// </summary>
        /// <returns>The status message.</returns>
        public string GetStatusMessage()
        {
            return string.Empty;
        }


        private static void SendRegistrationToAppServer()
        {
            try
            {
                var Client = WcfClient.Get();

                int clientId = App.LocalData.GetInt("singlelogin_clientid", 0);

                int? iClientId = null;
                if (clientId > 0)
                    iClientId = clientId;

                var request = new RegisterPushRequest
                {
                    AppId = App.I.Config.AppId,
                    PushToken = App.LocalData.GetStringWithoutPrefix(LocalData.PUSHTOKEN),
                    Device = App.LocalData.GetStringWithoutPrefix(LocalData.DEVICEID),
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    UserAccountId = iClientId,
                    App = Device.RuntimePlatform.ToLowerInvariant()
                };

                if (!string.IsNullOrWhiteSpace(request.PushToken) && !string.IsNullOrWhiteSpace(request.Device))
                    Client.RegisterPushAsync(request);
            }
            catch (Exception e)
            {
                var props = new System.Collections.Generic.Dictionary<string, string>() { {"CurrentModel", "PushSelectModel" } };
                Crashes.TrackError(e, props);
            }
        }



    }
}
