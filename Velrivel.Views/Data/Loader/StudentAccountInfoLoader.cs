/*
 * Loads the signed-in account and its linked students from the service, and sends new login and
 * add-student registrations. GetStudentAccountInfo fetches the account record, then
 * GetChildrenAccountInfo reports the name and email at once and issues one further request per
 * linked user id, collecting the replies into one shared list. A counter decremented on every
 * reply, failed or not, decides which reply delivers the list, so the callback fires once after
 * all requests finish. The registration methods turn the reply's status code into dialogs and UI
 * state on the main thread through the page model passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Objects;
using Velrivel.Views.Objects.Singletons;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using Student = MobileCMSServiceReference.Student;

namespace Velrivel.Views.Data.Loader
{
    public class StudentAccountInfoLoader
    {
        /// <summary>
        /// resultAccount and resultStudents are forwarded to GetChildrenAccountInfo. If the first
        /// call fails or returns null, neither callback is invoked.
        /// </summary>
        public static void GetStudentAccountInfo(Action<AccountItem> resultAccount,
            Action<List<StudentItem>> resultStudents)
        {
            var wcfStudentAccountInfo = WcfClient.Get();

            var req = new StudentAccountRequestEx();
            var serverConfig = App.I.Config;
            req.AppId = serverConfig.AppId;
            req.BranchId = App.BranchData.GetSelectedBranchIdInt();
            req.UserAccountId = App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID);
            // Uses the branch id in string form, unlike the integer BranchId set on the request.
            // Account 42, app 3 and branch "5" hash "4235".
            req.Hash = DataHelper.PasswordHash(req.UserAccountId.ToString() + req.AppId + App.BranchData.GetSelectedBranchIdStr());
            wcfStudentAccountInfo.GetStudentAccountInfoExCompleted += delegate (object sender, GetStudentAccountInfoExCompletedEventArgs e)
            {
                if (WcfClient.HasError(e.Error)) return;
                if (WcfClient.HasNullResult(e.Result)) return;

                // The lambdas only forward to the caller's callbacks, so GetChildrenAccountInfo
                // decides when and how often each one runs.
                GetChildrenAccountInfo(e.Result, dataAccountInfo =>
                {
                    resultAccount.Invoke(dataAccountInfo);
                }, dataStudentList =>
                {
                    resultStudents.Invoke(dataStudentList);
                });
            };
            wcfStudentAccountInfo.GetStudentAccountInfoExAsync(req);
        }

        /// <summary>
        /// The account callback runs at once and synchronously. The student list callback runs
        /// later, after every per-student request has replied.
        /// </summary>
        public static void GetChildrenAccountInfo(StudentAccountResult data, Action<AccountItem> resultAccountInfo, Action<List<StudentItem>> resultStudents)
        {
            AccountItem dataAccountInfo = new AccountItem();
            dataAccountInfo.PersonName = data.FirstName + " " + data.LastName;
            dataAccountInfo.PersonEmail = data.Email;
            resultAccountInfo.Invoke(dataAccountInfo);

            var StudentsDataList = new List<StudentItem>();

            // With no user ids the empty list is delivered straight away. The loop below then
            // sends nothing, so no second delivery happens.
            if (data.UserIds.Count() < 1)
                resultStudents.Invoke(StudentsDataList);

            // Shared by all handlers below. Each reply takes one off, and whichever reply brings
            // it to zero delivers the list. With three ids, the third reply to arrive delivers it,
            // whichever order they come in.
            var pendingReplies = data.UserIds.Length;
            foreach (int student in data.UserIds)
            {
                var wcfStudentAccountInfo = WcfClient.Get();
                var req = new StudentAccountRequestEx();
                var serverConfig = App.I.Config;
                req.AppId = serverConfig.AppId;
                req.BranchId = App.BranchData.GetSelectedBranchIdInt();
                req.UserAccountId = student;
                req.Hash = DataHelper.PasswordHash(req.UserAccountId.ToString() + req.AppId + App.BranchData.GetSelectedBranchIdStr());
                wcfStudentAccountInfo.GetStudentAccountInfoExCompleted += delegate (object sender, GetStudentAccountInfoExCompletedEventArgs e)
                {
                    // Decremented before any check so that failed replies still count towards
                    // completion.
                    var isLast = Interlocked.Decrement(ref pendingReplies) == 0;
                    // A failed reply adds nothing. If it is the last one, it still delivers what
                    // the other replies collected.
                    if (e.Error != null || e.Result == null)
                    {
                        if (isLast) resultStudents.Invoke(StudentsDataList);
                        return;
                    }
                    if (e.Result?.Birthdate != null && StudentsDataList != null)
                        if (StudentsDataList.FindAll(x => x != null && x.ID.Equals(e.Result.UserAccountId)).Count < 1)
                        {
                            // Only the first group id is kept, as text. A student with no groups
                            // is added with GroupName left unset.
                            if (e.Result.GroupIds.Count() > 0)
                            {
                                StudentsDataList.Add(new StudentItem()
                                {
                                    Name = e.Result.FirstName + " " + e.Result.LastName,
                                    BirthDate = e.Result.Birthdate.Value.ToString("dd-MM-yy"),
                                    GroupName = e.Result.GroupIds[0].ToString(),
                                    ID = e.Result.UserAccountId
                                });
                            }
                            else
                            {
                                StudentsDataList.Add(new StudentItem()
                                {
                                    Name = e.Result.FirstName + " " + e.Result.LastName,
                                    BirthDate = e.Result.Birthdate.Value.ToString("dd-MM-yy"),
                                    ID = e.Result.UserAccountId
                                });
                            }
                        }
                    if (isLast)
                    {
                        resultStudents.Invoke(StudentsDataList);
                    }
                };
                wcfStudentAccountInfo.GetStudentAccountInfoExAsync(req);
            }
        }

        /// <summary>
        /// Sends a new login registration with the students held in model.StudentList. It reports
        /// the outcome only through dialogs, model.UserInterfaceEnabled, model.SuccesfullRequest,
        /// model._action and navigation.
        /// </summary>
        public static void CreateLoginRequest(string FirstNameText, string LastNameText, string EmailText, string MobileText, PersonalInboxLoginRequestModel model)
        {
            var wcf = DataHelper.GetWcfService();
            var req = new LoginApplicationRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                FirstName = FirstNameText,
                LastName = LastNameText,
                Email = EmailText,
                PostalCode = string.Empty,
                Mobile = string.IsNullOrEmpty(MobileText) ? string.Empty : MobileText,
                Description = string.Empty,
                StreetNumber = string.Empty,
                Students = model.StudentList.ToArray()
            };

            // Email first makes this string concatenation, so the email, app id and branch id are
            // joined with no separator.
            req.Hash = DataHelper.PasswordHash(req.Email + req.AppId + req.BranchId);
            // Runs off the UI thread, so every model and dialog change below is marshalled with
            // BeginInvokeOnMainThread. Status codes other than 50, 40 and 10 leave the model
            // unchanged.
            wcf.LoginApplicationCompleted += (sender, e) =>
            {
                // Returning here keeps the status checks below from reading e.Result when the call
                // itself failed.
                if (e.Error != null)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowDialogHelper.ShowDialog(model, model.Translation["pi_tryagain"], model.Translation["pi_login_data_failed"], model.Translation["pi_ok"]);
                        model.UserInterfaceEnabled = true;
                        model.SuccesfullRequest = false;
                    });
                    return;
                }

                if (e.Result.StatusCode == 50)
                {
                    // Server contains a login with given email
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Application.Current.MainPage.DisplayAlert(
                            model.Translation["pi_attention"], 
                            model.Translation["pi_email_already_registred"],
                            model.Translation["pi_ok"]);
                        model.UserInterfaceEnabled = true;
                        model.SuccesfullRequest = false;
                    });
                }

                // Result for when some of the children have an incorrect birthdate
                if (e.Result.StatusCode == 40)
                {
                    // With failed students the message is the "pi_login_failed" header, one
                    // formatted "pi_child_cannot_added" line per student filled with its BSN4,
                    // then "pi_check_data". Two failures give header, two lines, footer.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (e.Result.FailedStudents.Length > 0)
                        {
                            var studentsList = "";
                            // Add text "Some children could not be registered:"
                            var failedLogin = model.Translation["pi_login_failed"];
                            
                            foreach (var student in e.Result.FailedStudents)
                            {
                                // Line with e.g. "Student 1234LN - please check data. \n"
                                var failedChild = string.Format(model.Translation["pi_child_cannot_added"], student.BSN4);
                                studentsList += failedChild;
                            }

                            // Adding message together
                            var failedString = failedLogin + studentsList + model.Translation["pi_check_data"];
                            ShowDialogHelper.ShowDialog(model, model.Translation["pi_tryagain"], failedString, model.Translation["pi_ok"]);
                        }
                        else
                        {
                            // When no students have been found or something went wrong.
                            ShowDialogHelper.ShowDialog(model, model.Translation["pi_tryagain"], model.Translation["pi_login_data_failed"], model.Translation["pi_ok"]);
                        }

                        // Every failure branch re-enables the UI and sets SuccesfullRequest to
                        // false so the form can be submitted again.
                        model.UserInterfaceEnabled = true;
                        model.SuccesfullRequest = false;
                    });
                }

                if (e.Result.StatusCode == 10)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Partial success: the dialog lists the failed students the same way, but
                        // with the "pi_login_partial_succes" header and
                        // "pi_partially_succes_login" footer.
                        if (e.Result.FailedStudents.Length > 0)
                        {
                            // Registration is only partially succesfull. Check the failed students.
                            string listOfChildren = string.Empty;
                            // Add text "Some children could not be registered:"
                            var failedLogin = model.Translation["pi_login_partial_succes"];

                            foreach (var failedStudent in e.Result.FailedStudents)
                            {
                                // Line with e.g. "Student 1234LN - please check data. \n"
                                var studentText = string.Format(model.Translation["pi_child_cannot_added"], failedStudent.BSN4);
                                listOfChildren += studentText;
                            }

                            // Adding message together
                            var combinedStudentString = failedLogin + listOfChildren + model.Translation["pi_partially_succes_login"];

                            ShowDialogHelper.ShowDialog(model, model.Translation["pi_attention"], combinedStudentString, model.Translation["pi_ok"]);
                            
                            // Unlike the failure branches, SuccesfullRequest is not changed here,
                            // and the model's _action is invoked after the UI is re-enabled.
                            model.UserInterfaceEnabled = true;
                            model._action.Invoke();
                        }
                        else
                        {
                            // Registration succesfull. 
                            ShowDialogHelper.ShowDialog(model, model.Translation["pi_login_succes"], model.Translation["pi_login_succes_description"], model.Translation["pi_ok"]);

                            // Queued as a separate main-thread action, so the page is popped after
                            // the current action, including the dialog call, has returned.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                model.Navigation.PopAsync();
                            });
                        }
                    });
                }
            };

            // The handler is already attached, and the async call itself is also started from the
            // main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                wcf.LoginApplicationAsync(req);
            });
        }

        /// <summary>
        /// Adds the students held in StudentSingleton.I.StudentList, not any list on the model, to
        /// the current login.
        /// </summary>
        public static void AddStudentToLogin(PersonalInboxAddChildModel model)
        {
            var wcf = WcfClient.Get();
            // On error or status 40 only a failure dialog is shown. The page stays open and the
            // model is not changed.
            wcf.AddStudentsToLoginCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowDialogHelper.ShowDialog(model, model.Translation["pi_tryagain"], model.Translation["pi_child_added_fail"], model.Translation["pi_ok"]);
                    });
                    return;
                }

                // Result when something went wrong and student could not be added.
                if (e.Result.StatusCode == 40)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowDialogHelper.ShowDialog(model, model.Translation["pi_tryagain"], model.Translation["pi_child_added_fail"], model.Translation["pi_ok"]);
                    });
                }

                if (e.Result.StatusCode == 10)
                {
                    // Reloads the users and groups model before showing the success dialog, then
                    // waits for the page to be popped.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        UsersGroupsModel.ReloadUsersGroupsModel();
                       
                        ShowDialogHelper.ShowDialog(model, model.Translation["pi_succes"], model.Translation["pi_child_added_succes"], model.Translation["pi_ok"]);

                        await model.Navigation.PopAsync();
                    });
                }
            };

            var request = new StudentsToLoginRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                LoginId = App.LocalData.GetInt("singlelogin_clientid", 0),
                Students = StudentSingleton.I.StudentList.ToArray()
            };

            // Signs only app id and branch id, joined as text, so app 3 and branch 5 hash "35".
            // The login id and students are not part of the hash.
            request.Hash = DataHelper.PasswordHash(request.AppId + request.BranchId.ToString());

            wcf.AddStudentsToLoginAsync(request);
        }
    }
}
