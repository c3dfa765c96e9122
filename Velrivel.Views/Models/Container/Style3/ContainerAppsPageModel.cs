/*
 * Drives a setup step that lists container apps from the REST client and narrows them by search
 * text. On a tap it starts loading the chosen app's config and downloading its images. Those two
 * tasks are stored as SetupTasks before NextPage is invoked, so later steps can await them instead
 * of this page blocking.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Models;
using Velrivel.Views.Helper;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using ConfigLoader = Velrivel.AppLogic.Base.ConfigLoader;


namespace Velrivel.Views.Models.Container.Style3
{
    public class ContainerAppsPageModel : ContainerPageBaseModel
    {
        private IEnumerable<ParentCom.Rest.Client.ContainerApp> apps;
        private IEnumerable<ParentCom.Rest.Client.ContainerApp> _allApps;
        private string searchText = string.Empty;
        private IEnumerable<Task<bool>> setupTasks;
        private DateTimeOffset lastRun = DateTimeOffset.Now;

        public override IEnumerable<Task<bool>> SetupTasks => setupTasks;
        public override bool ShowContinueButton => false;

        public IEnumerable<ParentCom.Rest.Client.ContainerApp> Apps
        {
            get => apps;
            set => Set(ref apps, value);
        }

        public string SearchText
        {
            get => searchText;
            set
            {
                Set(ref searchText, value);
                Filter();
            }
        }

        public ParentCom.Rest.Client.ContainerApp SelectedApp { get; set; }

        public ImageSource FallbackImage => DependencyService.Get<Interfaces.IContainer>().GetAppIcon();

        public Command<ParentCom.Rest.Client.ContainerApp> SelectAppCommand => new Command<ParentCom.Rest.Client.ContainerApp>(SelectApp);

        public ContainerAppsPageModel(Action nextPage)
        {
            this.NextPage = nextPage;
        }

        public override void OnEnter()
        {
            LoadData();
        }

        /// <summary>
        /// Case-insensitive substring match on "Name - Location"; for Name "Oak" and Location
        /// "Leeds" the text "oak - leeds" matches a search of "LEEDS". Apps stays null until
        /// LoadData has fetched the list.
        /// </summary>
        private void Filter()
        {
            Apps = _allApps?.Where(x => (x.Name + " - " + x.Location).ToLower().Contains(SearchText.ToLower()));
        }

        private async void LoadData()
        {
            IsLoading = true;
            this._allApps = await DependencyService.Get<ParentCom.Rest.Client.ParentComClient>().ContainerApps_GetContainerAppsAsync(null, DataHelper.GetAppConfigSetting("ContainerFilterOnSetting"));
            IsLoading = false;
            // Filter runs after the fetch so any text typed while loading is applied to the fresh
            // list.
            Filter();
        }

        private void SelectApp(ParentCom.Rest.Client.ContainerApp containerApp)
        {
            lock (this)
            {
                // Taps within two seconds of the previous accepted one are ignored; lastRun starts
                // at construction time, so taps in the first two seconds are dropped too.
                if (lastRun.AddSeconds(2) > DateTimeOffset.Now)
                    return;

                lastRun = DateTimeOffset.Now;
            }

            SelectedApp = containerApp;

            var tasks = new List<Task<bool>>();
            var loadConfigTask = new TaskCompletionSource<bool>();

            var loader = new ConfigLoader();
            // A missing Id becomes -1 and a missing LoadIconsFromBlob defaults to true; the config
            // task completes when ConfigLoader calls SetResult.
            loader.LoadContainerConfig(new MobileCMSServiceReference.ContainerApp
            {
                AppId = containerApp.Id ?? -1,
                LoadIconsFromBlob = containerApp.LoadIconsFromBlob ?? true,
                Location = containerApp.Location,
                Name = containerApp.Name
            }, loadConfigTask.SetResult);

            tasks.Add(loadConfigTask.Task);
            tasks.Add(ContainerHelper.DownloadContainerImages(containerApp.Id ?? -1));
            setupTasks = tasks;
            NextPage();
        }

        public override bool CanGoNext()
        {
            return true;
        }
    }
}
