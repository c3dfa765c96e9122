/*
 * Keeps the app configuration and the club branch list in one shared instance. LoadAppConfig runs
 * only for a signed-in user and at most once per 30 seconds unless loginLoad forces it. It asks
 * the service for the config, stores it on success, then calls LoadBranchData, which fetches
 * branch content items and has FillListBranch turn them into BranchListItem entries. Both service
 * calls are asynchronous, so branchesList is filled some time after returnAction has already run.
 */
using System;
using System.Collections.Generic;
using MobileCMS_DTO;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic;

namespace Velrivel.Forms
{
    /// <summary>
    /// One entry in the branch picker; the "all branches" entry has a Title but a null Branch.
    /// </summary>
    public class BranchListItem
    {
        Branch _branch = null;
        public Branch Branch
        {
            get { return _branch; }
            set { _branch = value; }
        }

        string _title = string.Empty;
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
    }

    public class AppData
    {
        public AppConfig Config { get; set; }

        public List<BranchListItem> branchesList { get; set; }

        public DateTime ConfigLastUpdate { get; set; }
        public bool showLoggedInDALTAVO { get; set; }

        public string BodyText { get; set; }

        static AppData instance = null;
        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public static AppData I
        {
            get
            {
                if (instance == null)
                {
                    instance = new AppData();
                }
                return instance;
            }
        }

        public void LoadAppConfig(bool loginLoad,Action returnAction = null)
        {

            // ConfigLastUpdate starts at DateTime's minimum, so the first call always proceeds; if
            // it was set 10 seconds ago and loginLoad is false, the method returns without calling
            // returnAction.
            if ((DateTime.Now - ConfigLastUpdate).TotalSeconds < 30 && !loginLoad)
            {
                return;
            }


            var wc = WcfClient.Get();
            GetAppConfigRequest request = request = new GetAppConfigRequest();

            if (LoginHelper.IsLoggedIn)
            {
                var appid = UserData.GetInt("appid", 0);
                if (appid != 0)
                    request.AppId = appid;
            }
            else
            {
                // Signed-out callers also return without returnAction being invoked.
                return;
            }
            

            // With BranchId null, the concatenation below adds nothing after the app id, so for
            // app id 7 the hash input is just "7".
            request.BranchId = null;


            request.Hash =
                DataHelper.PasswordHash(
                    request.AppId.ToString() +
                    request.BranchId);


            wc.GetAppConfigCompleted += (object sender, GetAppConfigCompletedEventArgs e) =>
            {
                // Set on every completion, including errors, so a failed fetch also starts the
                // 30-second wait.
                ConfigLastUpdate = DateTime.Now;

                if (e.Error != null)
                {
                    if (returnAction != null)
                        returnAction();
                }
                else
                {
                    if (e.Result == null || e.Result.Config == null)
                    {
                        if (returnAction != null)
                            returnAction();
                    }
                    else
                    {
                        I.Config = e.Result.Config;
                        // Runs before returnAction, but its own result arrives later, so
                        // branchesList may not yet be updated when returnAction runs.
                        LoadBranchData();


                        if (returnAction != null)
                            returnAction();

                    }
                }
            };

            wc.GetAppConfigAsync(request);
        }



        /// <summary>
        /// Fetches the branch content items for the stored app id and hands them to FillListBranch;
        /// it does nothing when the user is signed out.
        /// </summary>
        public void LoadBranchData()
        {
            var wc = WcfClient.Get();
            var request = new MobileCMSServiceReference.GetContribContentItemsRequest();

            if (LoginHelper.IsLoggedIn)
            {

                request.AppId = UserData.GetInt("appid", 0);
            }
            else
            {
                return;
            }

            


            request.ContentType = MobileCMSServiceReference.ContentType.Branch;

            // The hash input is the enum name followed by the app id, for example "Branch7" for
            // app id 7.
            request.Hash =
                DataHelper.PasswordHash(request.ContentType.ToString() + request.AppId.ToString());


            wc.GetContribContentItemsCompleted += (object sender, GetContribContentItemsCompletedEventArgs e) =>
            {
                if (e.Error != null)
                {

                }
                else
                {
                    // With no content returned, the previous branchesList is left as it was.
                    if (e.Result.Content == null)
                    {
                        return;
                    }

                    var branchList = new List<MobileCMSServiceReference.ContribContent>(e.Result.Content);

                    FillListBranch(branchList);

                }
            };


            wc.GetContribContentItemsAsync(request);
        }

        /// <summary>
        /// Builds the branch picker list; with 3 branches it holds 4 items, with exactly 1 only
        /// that branch, and with none it is empty.
        /// </summary>
        public void FillListBranch(List<MobileCMSServiceReference.ContribContent> Branches)
        {
            var list = new List<BranchListItem>();

            if (Branches.Count > 1)
            {
                list.Add(new BranchListItem()
                {
                    Title = "Alle vestigingen"
                });
            }

            foreach (MobileCMSServiceReference.ContribContent branch in Branches)
            {
                // Each content item's Object payload is deserialized into a Branch.
                MobileCMS_DTO.GenericObjects.Branch newBranch = DataHelper.DeserializeObject<MobileCMS_DTO.GenericObjects.Branch>(branch.Object);

                list.Add(new BranchListItem()
                {
                    Title = newBranch.Name,
                    Branch = newBranch
                }); 

            }
            

            // Assigned only after the full list is built, so readers keep the previous list until
            // the new one is complete.
            branchesList = list;
        }
    }
}
