/*
 * Loads swimming-lesson data from the CMS service: the family members linked to the stored person
 * id, a person's lesson groups and diplomas, and the norms for one lesson group. Each operation
 * has a callback version and, except for norms, a Task version. The callback versions stay silent
 * on errors and on null or empty replies. The Task versions fault on a service error and otherwise
 * complete with whatever arrays the reply holds, including null. Every request carries the app id,
 * the selected branch id and a person id, plus a hash over those values. The completion handler is
 * always attached before the async call starts.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Data.Loader
{
    public class SwimLLVSLoader
    {
        #region other
            /// <summary>
            /// Calls action only when the reply contains at least one person. An error, a null
            /// result or an empty array leaves it uncalled.
            /// </summary>
            public static void LoadStartData(Action<Person[]> action) 
            {
                MobileCMSServiceClient client = WcfClient.Get();
                client.LLVSGetFamilyDataCompleted += (sender, e) =>
                {
                    if (WcfClient.HasError(e.Error)) { }//do nothing
                    else
                    {
                        if (WcfClient.HasNullResult(e.Result))
                            return;

                        if (e.Result.Persons.Length == 0)
                            return;

                        action(e.Result.Persons);//send data to view
                    }
                };
                string personId = App.LocalData.GetString(LocalData.PRISATOR_PERSONID);
                Debug.WriteLine(personId);
                LLVSGetFamilyDataRequest request = new LLVSGetFamilyDataRequest
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    PersonId = personId
                };

                // The hash input is person id, app id and branch id in that order; the branch id
                // integer is appended as decimal text.
                request.Hash = DataHelper.PasswordHash(request.PersonId + request.AppId + request.BranchId);
                
                client.LLVSGetFamilyDataAsync(request);
            }
            /// <summary>
            /// Sends the same request as the callback overload. Here an empty person array still
            /// completes the task, and a null result completes it with null.
            /// </summary>
            public static Task<Person[]> LoadStartData()
            {
                var tcs = new TaskCompletionSource<Person[]>();
                MobileCMSServiceClient client = WcfClient.Get();
                client.LLVSGetFamilyDataCompleted += (sender, e) =>
                {
                    if (WcfClient.HasError(e.Error)) {
                        tcs.SetException(e.Error);
                    }
                    else {
                        tcs.SetResult(e.Result?.Persons);
                    }
                };
                string personId = App.LocalData.GetString(LocalData.PRISATOR_PERSONID);
                Debug.WriteLine(personId);
                LLVSGetFamilyDataRequest request = new LLVSGetFamilyDataRequest
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    PersonId = personId
                };
                request.Hash = DataHelper.PasswordHash(request.PersonId + request.AppId + request.BranchId);
                client.LLVSGetFamilyDataAsync(request);

                return tcs.Task;
            }

            /// <summary>
            /// Takes two callbacks. lessongroups runs only for a non-empty group array, while
            /// diplomas runs for every non-null result, even when its array is empty or null.
            /// </summary>
            public static void LoadLessons(Action<LessonGroup[]> lessongroups, Action<SwimmingDiploma[]> diplomas, string personId)
            {
                MobileCMSServiceClient client = WcfClient.Get();
                client.LLVSGetPersonOverviewCompleted += (sender, e) =>
                {
                    // On a service error neither callback is invoked.
                    if (WcfClient.HasError(e.Error)) { }//do nothing
                    else
                    {
                        if (WcfClient.HasNullResult(e.Result))
                            return;

                        if (e.Result.Lessongroups.Length != 0)
                            lessongroups(e.Result.Lessongroups);//send data to view

                        // Runs whether or not the lesson groups were delivered above.
                        diplomas(e.Result.Diplomas);
                    }
                };
              
                LLVSGetPersonOverviewRequest request = new LLVSGetPersonOverviewRequest
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    PersonId = personId
                };

                request.Hash = DataHelper.PasswordHash(request.PersonId + request.AppId + request.BranchId);

                client.LLVSGetPersonOverviewAsync(request);
            }

            /// <summary>
            /// Completes with a named tuple whose two parts are each null when the reply is null. A
            /// service error faults the task instead.
            /// </summary>
            public static Task<(LessonGroup[] lessonGroups, SwimmingDiploma[] diplomas)> LoadLessonsTask(string personId)
            {
                var tcs = new TaskCompletionSource<(LessonGroup[], SwimmingDiploma[])>();
                MobileCMSServiceClient client = WcfClient.Get();
                client.LLVSGetPersonOverviewCompleted += (sender, e) =>
                {
                    if (WcfClient.HasError(e.Error)) {
                        tcs.SetException(e.Error);
                    }
                    else {
                        // Both parts come from the same reply, so groups and diplomas always
                        // arrive together.
                        tcs.SetResult((e.Result?.Lessongroups, e.Result?.Diplomas));
                    }
                };

                LLVSGetPersonOverviewRequest request = new LLVSGetPersonOverviewRequest
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    PersonId = personId
                };

                request.Hash = DataHelper.PasswordHash(request.PersonId + request.AppId + request.BranchId);

                client.LLVSGetPersonOverviewAsync(request);

                return tcs.Task;
            }

            /// <summary>
            /// Loads the norms for one person in one lesson group. It has only this Task form,
            /// which faults on a service error and completes with null norms when the result is
            /// null.
            /// </summary>
            public static Task<SwimmingNorm[]> LoadNormsTask(string personId, string lessongroupId)
            {
                var tcs = new TaskCompletionSource<SwimmingNorm[]>();
                MobileCMSServiceClient client = WcfClient.Get();
                client.LLVSGetPersonLessengroupDetailCompleted += (sender, e) =>
                {
                    if (WcfClient.HasError(e.Error)) {
                        tcs.SetException(e.Error);
                    }
                    else {
                        tcs.SetResult(e.Result?.Norms);
                    }
                };

                LLVSGetPersonLessengroupDetailRequest request = new LLVSGetPersonLessengroupDetailRequest
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    PersonId = personId,
                    LessongroupId = lessongroupId
                };

                // Unlike the other requests here, the lesson group id sits between the person id
                // and the app id in the hash input.
                request.Hash = DataHelper.PasswordHash(request.PersonId + request.LessongroupId + request.AppId + request.BranchId);

                client.LLVSGetPersonLessengroupDetailAsync(request);

                return tcs.Task;
            }
        #endregion
    }
}
