/*
 * Asks the service for active content approval items for the current app, login and branch, and
 * reduces them to the distinct section ids that have pending approvals. The event-based call is
 * wrapped in a TaskCompletionSource, with the handler attached before the request is sent.
 */
using System.Threading.Tasks;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using MobileCMSServiceReference;
using System.Linq;

namespace Velrivel.Views.Data.Loader
{
    public class DocumentApprovalLoader
    {
        public static Task<string[]> CheckForPendingApproval()
        {
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<string[]>();

            Task.Run(() =>
            {
                client.GetActiveContentApprovalItemsCompleted += (s, e) =>
                {
                    if (WcfClient.HasError(e.Error, handleResult: false) || WcfClient.HasNullResult(e.Result))
                    {
                        tcs.SetResult(null);
                        return;
                    }

                    // An empty item list also yields null, so callers cannot tell a failure from
                    // nothing pending.
                    if (e.Result.Items == null || !e.Result.Items.Any())
                    {
                        tcs.SetResult(null);
                        return;
                    }

                    // Duplicates collapse in first-seen order; for example, items in sections 4,
                    // 7, 4 give [4, 7].
                    var ids = e.Result.Items.Select(x => x.SectionId).Distinct().ToArray();
                    tcs.SetResult(ids);
                };

                // Login id falls back to 0 when no client id is stored, and branch id falls back
                // to 0 when the selected id is null.
                var req = new GetActiveContentApprovalItemsRequest
                {
                    AppId = App.I.Config.AppId,
                    LoginId = Velrivel.Core.PCL.UserData.GetInt("singlelogin_clientid", 0),
                    BranchId = App.BranchData.GetSelectedBranchIdInt() ?? 0
                };

                client.GetActiveContentApprovalItemsAsync(req);
            });

            return tcs.Task;
        }
    }
}
