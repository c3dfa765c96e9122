/*
 * Backs the add-child screen: it holds the Student being edited and a StudentList to submit, and
 * raises PropertyChanged when either is replaced. UploadChild sends the whole list to the web
 * service in one request, signed with a hash over login id, app id and branch id. When the reply
 * arrives, status 40 shows a failure message, status 10 refreshes the account info, shows a
 * success message and closes the page, an error shows the failure message, and any other status
 * ends the call with no further action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.Core.PCL;
using System.ComponentModel;
using MobileCMSServiceReference;
using Velrivel.Views.Models.Content;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class AddChildModel : MainDataModel, INotifyPropertyChanged
    {

        /// <summary>
        /// Replacing the whole Student raises PropertyChanged; changes to its own fields do not go
        /// through this setter.
        /// </summary>
        public Student Student
        {
            get { return _student; }
            set { _student = value;
                NotifyPropertyChanged("Student");
            }
        }
        /// <summary>
        /// Starts as an empty Student, so bindings never see null at first.
        /// </summary>
        Student _student = new Student();


        /// <summary>
        /// Starts empty; if nothing is added, UploadChild sends an empty array.
        /// </summary>
        List<Student> _studentlist = new List<Student>();
        public AddChildModel()
		{

		}

        public List<Student> StudentList
        {
            get { return _studentlist; }
            set { _studentlist = value; NotifyPropertyChanged("StudentList");}
        }


        public event PropertyChangedEventHandler PropertyChanged;
        void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Fires an asynchronous call and returns at once; all feedback to the user comes from the
        /// completion handler below.
        /// </summary>
        public void UploadChild()
        {
            var wc = DataHelper.GetWcfService();

            var request = new MobileCMSServiceReference.StudentsToLoginRequestEx();
            request.AppId = DataHelper.GetAppConfig().AppId;
            request.BranchId = DataHelper.GetSelectedBranchIdInt();
            // Falls back to 0 when no login id is stored.
            request.LoginId = UserData.GetInt("singlelogin_clientid", 0);
            request.Students = StudentList.ToArray();
            // The hash input is login id, then app id, then branch id joined as text; for example,
            // with login 12 and branch 3 it reads "12", then the app id, then "3".
            request.Hash = DataHelper.PasswordHash(request.LoginId.ToString() + request.AppId + request.BranchId.ToString());

            // The handler is attached before the call starts so the completion event cannot be
            // missed.
            wc.AddStudentsToLoginExCompleted += (object sender, AddStudentsToLoginExCompletedEventArgs e) =>
            {
                if (e.Error != null)
                {
                    Device.BeginInvokeOnMainThread(async() =>
                    {
                        try { await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(Translation["pi_tryagain"], Translation["pi_child_added_fail"], Translation["pi_ok"]); }
                        catch (Exception) { if (DeviceInfo.Platform == DevicePlatform.Android) { DataHelper.ShowAndroidToast(Translation["pi_child_added_fail"]); } }
                    });
                }
                else
                {
                    if (e.Result.StatusCode == 40)
                    {
                        // Alerts and navigation are UI work, so they are moved onto the main
                        // thread.
                        Device.BeginInvokeOnMainThread(async() =>
                        {
                            // If the alert cannot be shown, Android falls back to a toast; other
                            // platforms show nothing.
                            try { await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(Translation["pi_tryagain"], Translation["pi_child_added_fail"], Translation["pi_ok"]); } 
                            catch (Exception) { if (DeviceInfo.Platform == DevicePlatform.Android) { DataHelper.ShowAndroidToast(Translation["pi_child_added_fail"]); } }
                        });
                    }

                    if(e.Result.StatusCode == 10)
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            // Account info is reloaded so the new child appears in it.
                            UsersGroupsModel.I.GetAccountInfo(null);
                            try { await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(Translation["pi_succes"], Translation["pi_child_added_succes"], Translation["pi_ok"]); }
                            catch (Exception) { if (DeviceInfo.Platform == DevicePlatform.Android) DataHelper.ShowAndroidToast(Translation["pi_child_added_succes"]); }
                            // Because the alert is awaited first, the page closes only after the
                            // user dismisses the success message.
                            await  Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PopAsync();
                        });
                    }
                    
                    
                }

            };
            wc.AddStudentsToLoginExAsync(request);

        }


    }
}
