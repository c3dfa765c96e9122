/*
 * Fetches a person's subscriptions for the selected branch from the CMS service, in two styles.
 * One returns a Task that completes when the reply arrives; the other invokes a callback only when
 * it has a non-null array. Both build the same request from the app id, the selected branch id and
 * a person id. The parameterless overload and the callback version read the person id from local
 * storage.
 */
using System;
using System.Threading.Tasks;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Data.Loader
{
    public class PrisatorSubscriptionItemLoader
    {
        public static Task<Subscription[]> LoadSubscriptionsTask()
        {
            return LoadSubscriptionsTask(App.LocalData.GetString(LocalData.PRISATOR_PERSONID));
        }
        public static Task<Subscription[]> LoadSubscriptionsTask(string personID)
        {
            var tcs = new TaskCompletionSource<Subscription[]>();

            MobileCMSServiceClient client = WcfClient.Get();

            client.LLVSGetSubscriptionInfoCompleted += (sender, e) =>
            {
                // A service error faults the task, so awaiting it rethrows that error.
                if (WcfClient.HasError(e.Error)) {
                    tcs.SetException(e.Error);
                }
                else {
                    // A null result completes the task with null instead of failing, so callers
                    // can receive null.
                    tcs.SetResult(e.Result?.Subscriptions);
                }
            };

            LLVSGetSubscriptionInfoRequest request = new LLVSGetSubscriptionInfoRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                PersonId = personID
            };

            client.LLVSGetSubscriptionInfoAsync(request);

            return tcs.Task;
        }

        /// <summary>
        /// The callback runs at most once, and only with a non-null subscriptions array.
        /// </summary>
        public static void LoadSubscriptions(Action<Subscription[]> action)
        {
            MobileCMSServiceClient client = WcfClient.Get();

            client.LLVSGetSubscriptionInfoCompleted += (sender, e) => {
                // An error, a null result or null subscriptions all end without calling action, so
                // the caller gets no signal in those cases.
                if (WcfClient.HasError(e.Error)) return;
                if (WcfClient.HasNullResult(e.Result)) return;
                if(e.Result.Subscriptions != null) {
                    Subscription[] subscriptions = e.Result.Subscriptions;
                    action(subscriptions);
                }
            };

            string personID = App.LocalData.GetString(LocalData.PRISATOR_PERSONID);

            LLVSGetSubscriptionInfoRequest request = new LLVSGetSubscriptionInfoRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                PersonId = personID
            };

            client.LLVSGetSubscriptionInfoAsync(request);
        }
    }
}
