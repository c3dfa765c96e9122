/*
 * Login view model that checks a user name and password with the web service and, on success,
 * opens a given page. The constructor wires LoginCommand, which requires both fields to be filled
 * before it calls DoLogin with a navigation callback. DoLogin shows a loading title, builds a
 * hashed authentication request and attaches a completion handler. That handler restores the
 * button title and then either shows the error message or runs the callback on the main thread.
 */
using System;

using Velrivel.AppLogic.Base;


using MobileCMS_DTO.Objects;

using Microsoft.Maui.Controls;

using MobileCMSServiceReference; 






using Velrivel.AppLogic;

using System.Diagnostics;

using Velrivel.Core.PCL;

using Velrivel.Views.Helper;





namespace Velrivel.Views

{
    public class GenericAuthenticateModel : LoginModel

    {

        public GenericAuthenticateModel(AppSection section, Page pageToLoad)

        {

            Section = section;



           Navigation = pageToLoad.Navigation;

            LoginCommand = new Command(() => {



                if (LoginHelper.CheckFieldsFilled(UserValue, PassValue))

                {

                    DoLogin(async () => {



                        await Navigation.PushAsync(pageToLoad, true);

                        // After the push, Count - 2 is the page that was on top before it, and
                        // removing it means Back does not return there. This step needs at least
                        // two pages on the stack.
                        Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count -2]);



                    });

                }



            });

        }

        public override void SetUILabels()

        {

            UserLabel = Translation["login_user"];

            PassLabel = Translation["login_pass"];

            UserPlaceholder = Translation["login_user_placeholder"];

            PassPlaceholder = Translation["login_pass_placeholder"];



            // login_message is a format string whose {0} and {1} receive the user and password
            // labels.
            InfoText = String.Format(Translation["login_message"], UserLabel, PassLabel);



            OnPropertyChanged("UserLabel");

            OnPropertyChanged("PassLabel");

            OnPropertyChanged("UserPlaceholder");

            OnPropertyChanged("PassPlaceholder");

            OnPropertyChanged("InfoText");

            // InfoVisible is not set here, but it is raised so that bindings re-read it along with
            // InfoText.
            OnPropertyChanged("InfoVisible");

        }

        public override void DoLogin(Action callback)

        {

            ButtonTitle = Translation["generic_loading"];

            OnPropertyChanged("ButtonTitle");



            var client = AppLogic.WcfClient.Get();



            AuthenticateRequest authRequest = new AuthenticateRequest()

            {

                AppId = AppLogic.Base.App.I.Config.AppId,

                BranchId = AppLogic.Base.App.BranchData.GetSelectedBranchIdInt(),

                UserName = UserValue,

                Password = PassValue,

                InterfaceType = InterfaceType.Default

            };



            string branchId = "";



            // Branch id stays empty unless the selected branch id is above zero, so having no
            // branch and branch 0 give the same hash input.
            if (authRequest.BranchId.HasValue && authRequest.BranchId.Value > 0)

                branchId = authRequest.BranchId.Value.ToString();



            // The hash input joins the user name, BirthDay, interface type, app id and branch id
            // in this order with no separators.
            authRequest.Hash = DataHelper.PasswordHash(authRequest.UserName + authRequest.BirthDay.ToString() + authRequest.InterfaceType.ToString() + authRequest.AppId.ToString() + branchId);



            // The handler is attached before AuthenticateAsync starts, so the completion event
            // cannot be missed.
            client.AuthenticateCompleted += (object sender, AuthenticateCompletedEventArgs e) =>

            {

                ButtonTitle = Translation["login"];

                OnPropertyChanged("ButtonTitle");



                if (e.Error != null)

                {

                    Debug.WriteLine(e.Error.ToString());

                    // The error text is set on the main thread because bound UI reads InfoText.
                    Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(() => {

                        InfoText = e.Error.Message;

                        OnPropertyChanged("InfoText");

                    });



                }

                else

                {

                    Debug.WriteLine(e.Result.Success);

                    Debug.WriteLine(e.Result.ClientIdString);



                   

                    Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(() => {



                        // The callback runs only when the service reports success; a failed result
                        // shows no message and does not navigate.
                        if (callback != null && e.Result.Success == true)

                            callback();

                    });

                }

            };

            client.AuthenticateAsync(authRequest);

        }

    }

}
