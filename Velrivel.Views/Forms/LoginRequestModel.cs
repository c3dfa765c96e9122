/*
 * Backs a login-request form: it checks the typed parent details, builds a signed login request
 * that lists the children, sends it to the CMS service and reports the outcome. AskLogin runs
 * CheckInput and then CheckEmail and stops at the first check that fails, so the user sees one
 * message at a time. The request carries two hashes built with DataHelper.PasswordHash, and its
 * completion handler branches on the returned status code. Each user-facing message goes through
 * DisplayAlert, with an Android toast as the fallback when the alert throws. The action passed to
 * the constructor is invoked only on the status-10 paths.
 */
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Maui.Controls;
using Velrivel.Core.PCL;
using System.ComponentModel;

namespace Velrivel.Forms
{
    public class LoginRequestModel : MainDataModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Callback supplied by the owner; it is invoked after a status-10 reply, once the user has
        /// closed the alert.
        /// </summary>
        private Action _action;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only the StudentList setter calls this; the other properties are plain auto-properties,
        /// so a binding is not told when code changes them.
        /// </summary>
        private void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starts empty rather than null, so AskLogin can call ToArray and enumerate it even when
        /// no child was added.
        /// </summary>
        private List<Student> _studentlist = new List<Student>();

        public List<Student> StudentList
        {
            get { return _studentlist; }
            set { _studentlist = value; NotifyPropertyChanged("StudentList"); }
        }

        public List<ChildObject> TestList { get; set; }

        public AppSection Section { get; set; }

        public string EmailText { get; set; }
        public string FirstNameText { get; set; }
        public string LastNameText { get; set; }
        public string PostcodeText { get; set; }
        public string HousenumberText { get; set; }
        public string PrivacyText { get; set; }
        public string MobileText { get; set; }
        public string DescriptionText { get; set; }
        public bool SuccesfullRequest { get; set; }

        /// <summary>
        /// Set false while a request is in flight; the failure paths and the partial-success path
        /// set it back to true on the main thread.
        /// </summary>
        public bool UserInterfaceEnabled { get; set; }

        public LoginRequestModel(Action action)
        {
            _action = action;
            // Fixed Dutch notice about why the personal data is requested and where it is kept;
            // unlike the other texts, it does not go through Translation.
            PrivacyText = "Onderstaande persoonsgegevens worden u gevraagd om een koppeling te kunnen maken met het " +
            "leerlingenadministratiesysteem van de school.\n" +
            "Door middel van de koppeling is het voor de school mogelijk om u persoonlijke te berichten via de app.\n" +
            "Deze gegevens worden bewaard in het Content Management Systeem van Schoolplatform Voorbeeld.\n" +
            "Op het moment dat u gebruik wenst te maken van het “vergeetrecht” kunt u dit aangeven via “instellingen”.\n" +
            "Daarmee zullen uw gegevens verwijderd worden uit het Content Management Systeem van Schoolplatform Voorbeeld.";
            UserInterfaceEnabled = true;
        }

        /// <summary>
        /// async void, so callers cannot await it; the outcome only arrives through the completion
        /// handler subscribed below.
        /// </summary>
        public async void AskLogin(AppSection section)
        {
            if (!CheckInput())
                return;
            if (!CheckEmail())
                return;
            // Disabled only after both checks pass, so a rejected form stays editable.
            UserInterfaceEnabled = false;

            MobileCMSServiceClient wcf = DataHelper.GetWcfService();

            // The service gets an empty string instead of null when no mobile number was typed.
            if (MobileText == null)
                MobileText = string.Empty;

            // Postal code, description and street number are sent empty whatever PostcodeText,
            // DescriptionText and HousenumberText hold. Students is a snapshot array of the
            // current list.
            var req = new LoginApplicationRequestEx()
            {
                AppId = DataHelper.GetAppConfig().AppId,
                BranchId = DataHelper.GetSelectedBranchIdInt(),
                FirstName = this.FirstNameText,
                LastName = this.LastNameText,
                Email = this.EmailText,
                PostalCode = string.Empty,
                Mobile = this.MobileText,
                Description = string.Empty,
                StreetNumber = string.Empty,
                Students = StudentList.ToArray()
            };

            // Joins each child's BSN4 in list order with no separator. For example, children with
            // "1234" and "5678" give "12345678" before hashing, so reordering the list changes the
            // hash.
            string studentHash = "";
            foreach (var student in StudentList)
            {
                studentHash += student.BSN4;
            }
            req.StudentHash = DataHelper.PasswordHash(studentHash);

            // Concatenates email, student hash, AppId and BranchId as text in that order; changing
            // any field or that order changes the resulting hash.
            req.Hash = DataHelper.PasswordHash(req.Email
                                               + req.StudentHash
                                               + req.AppId
                                               + req.BranchId);

            // Subscribed before the call is started so the completion is not missed; each branch
            // posts its UI work onto the main thread.
            wcf.LoginApplicationExCompleted += (object sender, LoginApplicationExCompletedEventArgs e) =>
            {
                // Transport or service error: shows the retry message and re-enables the form; the
                // return keeps e.Result from being read.
                if (e.Error != null)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        try
                        {
                            Application.Current.MainPage.DisplayAlert(Translation["pi_tryagain"], Translation["pi_login_failed"], Translation["pi_ok"]);
                        }
                        catch (Exception ex)
                        {
                            if (DeviceInfo.Platform == DevicePlatform.Android)
                                DataHelper.ShowAndroidToast(Translation["pi_login_failed"]);
                        }
                        UserInterfaceEnabled = true;
                        SuccesfullRequest = false;
                    });
                    return;
                }
                // Status 50 shows the already-registered message and re-enables the form.
                // Execution then reaches the status 40 and 10 checks, which cannot match the same
                // code.
                if (e.Result.StatusCode == 50)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        try
                        {
                            Application.Current.MainPage.DisplayAlert(Translation["pi_attention"], Translation["pi_email_already_registred"], Translation["pi_ok"]);
                        }
                        catch (Exception ex)
                        {
                            if (DeviceInfo.Platform == DevicePlatform.Android)
                                DataHelper.ShowAndroidToast(Translation["pi_email_already_registred"]);
                        }
                        UserInterfaceEnabled = true;
                        SuccesfullRequest = false;
                    });
                }
                // Status 40 names each rejected child by BSN4 inside the login-failed message, or
                // shows a generic data-failed message when the reply lists no child.
                if (e.Result.StatusCode == 40)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (e.Result.FailedStudents.Length != 0)
                        {
                            string combinedStudentString = "";
                            string standardErrorString = Translation["pi_login_failed"];

                            foreach (Student failedStudent in e.Result.FailedStudents)
                            {
                                string failedStudentsString = string.Format(Translation["pi_child_cannot_added"], failedStudent.BSN4);
                                combinedStudentString += failedStudentsString;
                            }
                            // Builds the login-failed text, then the child template formatted once
                            // per failed child, then the check-your-data text. For example, failed
                            // BSN4 values 1234 and 5678 give two formatted entries between those
                            // texts.
                            combinedStudentString = standardErrorString + combinedStudentString + Translation["pi_check_data"];
                            try
                            {
                                Application.Current.MainPage.DisplayAlert(Translation["pi_tryagain"], combinedStudentString, Translation["pi_ok"]);
                            }
                            catch (Exception ex)
                            {
                                if (DeviceInfo.Platform == DevicePlatform.Android)
                                    DataHelper.ShowAndroidToast(combinedStudentString);
                            }
                        }
                        else
                        {
                            try
                            {
                                Application.Current.MainPage.DisplayAlert(Translation["pi_tryagain"], Translation["pi_login_data_failed"], Translation["pi_ok"]);
                            }
                            catch (Exception ex)
                            {
                                if (DeviceInfo.Platform == DevicePlatform.Android)
                                    DataHelper.ShowAndroidToast(Translation["pi_login_data_failed"]);
                            }
                        }
                        UserInterfaceEnabled = true;
                        SuccesfullRequest = false;
                    });
                }
                // Status 10 is handled as success. With failed children the user is told which
                // were skipped; otherwise a plain success message is shown. Both branches then
                // invoke the action.
                if (e.Result.StatusCode == 10)
                {
                    string combinedStudentString = "";
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (e.Result.FailedStudents.Length != 0)
                        {
                            string standardErrorString = Translation["pi_login_partial_succes"];

                            foreach (Student failedStudent in e.Result.FailedStudents)
                            {
                                string failedStudentsString = string.Format(Translation["pi_child_cannot_added"], failedStudent.BSN4);
                                combinedStudentString += failedStudentsString;
                            }
                            combinedStudentString = standardErrorString + combinedStudentString + Translation["pi_partially_succes_login"];
                            try
                            {
                                // Awaited so the action runs only after the user dismisses the
                                // alert.
                                await Application.Current.MainPage.DisplayAlert(Translation["pi_attention"], combinedStudentString, Translation["pi_ok"]);
                            }
                            catch (Exception ex)
                            {
                                if (DeviceInfo.Platform == DevicePlatform.Android)
                                    DataHelper.ShowAndroidToast(combinedStudentString);
                            }
                            // Only this branch re-enables the form; the full-success branch leaves
                            // UserInterfaceEnabled false and goes straight to the action.
                            UserInterfaceEnabled = true;
                            _action();
                        }
                        else
                        {
                            try
                            {
                                await Application.Current.MainPage.DisplayAlert(Translation["pi_login_succes"], Translation["pi_login_succes_description"], Translation["pi_ok"]);
                            }
                            catch (Exception ex)
                            { }
                            // A failing success alert is ignored and the action still runs.
                            _action();
                        }
                    });
                }
            };
            // The request is started from the main thread; the completion handler above then posts
            // its own UI work back there.
            Device.BeginInvokeOnMainThread(() =>
            {
                wcf.LoginApplicationExAsync(req);
            });
        }

        /// <summary>
        /// Requires a non-empty first and last name; values of only whitespace pass. DisplayAlert
        /// is not awaited, so false is returned while the alert is still open.
        /// </summary>
        private bool CheckInput()
        {
            if (String.IsNullOrEmpty(FirstNameText))
            {
                try
                {
                    Application.Current.MainPage.DisplayAlert(Translation["pi_attention"], Translation["pi_fill_fields"], Translation["pi_ok"]);
                }
                catch (Exception ex)
                {
                    if(DeviceInfo.Platform == DevicePlatform.Android)
                        DataHelper.ShowAndroidToast(Translation["pi_fill_fields"]);
                }
                return false;
            }
            if (String.IsNullOrEmpty(LastNameText))
            {
                try
                {
                    Application.Current.MainPage.DisplayAlert(Translation["pi_attention"], Translation["pi_fill_fields"], Translation["pi_ok"]);
                }
                catch (Exception ex)
                {
                    if (DeviceInfo.Platform == DevicePlatform.Android)
                        DataHelper.ShowAndroidToast(Translation["pi_fill_fields"]);
                }
                return false;
            }
            return true;
        }

        private bool CheckEmail()
        {
            // A null email is treated as empty, which the pattern rejects.
            var email_address = this.EmailText ?? string.Empty;
            if (Regex.Match(email_address, @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$").Success)
            {
                return true;
            }
            else
            {
                try
                {
                    Application.Current.MainPage.DisplayAlert(Translation["pi_attention"], Translation["pi_valid_email"], Translation["pi_ok"]);
                }
                catch (Exception ex)
                {
                    if (DeviceInfo.Platform == DevicePlatform.Android)
                        DataHelper.ShowAndroidToast(Translation["pi_valid_email"]);
                }
                return false;
            }
        }
    }
}
