/*
 * Uploads a new profile picture for the signed-in account and, once the service reports success,
 * stores the resulting image URL and closes the current page. The request is built from the app
 * config, the stored account id and the selected branch, with a hash over the app id and the
 * branch id string. The outcome arrives only in the completion handler: an error shows an alert, a
 * save with a file name stores the URL and pops the page, and anything else is just logged.
 * NewProfileImage is sent as the image blob, so it has to be set before UploadProfilePicture is
 * called.
 */
using System;
using XLabs.Forms.Controls;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Forms
{
    public class AddProfilePictureModel : MainDataModel, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                var e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
                PropertyChanged.Invoke(this, e);
            }
        }

        public AddProfilePictureModel()
        {
            ImageChange = "Foto Wijzigen";
        }

        public byte[] CurrentProfileImage
        {
            get;
            set;
        }

        public byte[] NewProfileImage
        {
            get;
            set;
        }

        public string ImageChange
        {
            get;
            set;
        }

        public void UploadProfilePicture()
        {

            var sclient = Velrivel.Core.PCL.DataHelper.GetWcfService();
            MobileCMSServiceReference.SaveUserAccountRequest request = new MobileCMSServiceReference.SaveUserAccountRequest();
            MobileCMS_DTO.Objects.AppConfig config = Velrivel.Core.PCL.DataHelper.GetAppConfig();

            request.AppId = config.AppId;
            // If no account id was ever stored, 0 is read and sent as is.
            int AccountId = Velrivel.Core.PCL.UserData.GetInt("singlelogin_clientid", 0);
            request.UserAccountId = AccountId;
            request.BranchId = Core.PCL.DataHelper.GetSelectedBranchIdInt();
            // For app id 7 and a branch id string of "3", the hash input is "73".
            request.Hash = Velrivel.Core.PCL.DataHelper.PasswordHash(request.AppId + Velrivel.Core.PCL.DataHelper.GetSelectedBranchIdStr());

            request.ImageBlob = NewProfileImage;
            request.MimeType = "jpeg";

            sclient.SaveUserAccountCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    System.Diagnostics.Debug.WriteLine(e.Error.Message);
                    // The alert is dispatched to the main thread because it touches the UI.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert("Fout", "Het uploaden van de foto is mislukt. Probeer het opnieuw.", "OK");
                    });
                    return;
                }

                // A missing result ends the handler without any message.
                if (e.Result == null)
                {
                    return;
                }

                if (e.Result.IsSaved == true)
                {
                    if (e.Result.Filename != null)
                    {
                        int appId = config.AppId;
                        // The URL is the app's profile image base path joined with the file name
                        // the service returned.
                        var baseUrl = System.IO.Path.Combine(ImageHelper.GetImageBasePathProfile(appId),
                            e.Result.Filename);

                        Velrivel.Core.PCL.UserData.PutString("profilePictureUrl", baseUrl);

                        // The page closes only when the save succeeded and a file name came back;
                        // a save without a file name keeps the page open and shows nothing.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Application.Current.MainPage.Navigation.PopAsync();
                        });

                    }
                }

                if (e.Result.IsSaved != true)
                {
                    System.Diagnostics.Debug.WriteLine("Opslaan is niet gelukt");
                }
            };
            // Returns right away; everything that follows the upload happens in the handler above.
            sclient.SaveUserAccountAsync(request);
        }
    }
}
