/*
 * Setup step that fetches an app configuration by app secret through a CachedLoader. On success it
 * stores the configuration, advances the wizard and starts loading it as a container config,
 * exposing that load's completion through SetupTasks.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using System;
using System.Threading.Tasks;


namespace Velrivel.Views.Models.Container.Style3
{
    public class ContainerDownloadAppConfigModel : ContainerPageBaseModel
    {
        private readonly Action nextPage;
        private readonly string appSecret;
        private System.Collections.Generic.IEnumerable<Task<bool>> setupTasks;

        public override System.Collections.Generic.IEnumerable<Task<bool>> SetupTasks => setupTasks;

        public AppConfig Config { get; private set; }

        public ContainerDownloadAppConfigModel(Action nextPage, string appSecret)
        {
            this.nextPage = nextPage;
            this.appSecret = appSecret;
        }

        public override async void OnEnter()
        {
            // The loader is created with true and a five-minute TimeSpan; Execute sets the
            // request's AppSecret and calls GetAppConfigByAppSecretAsync.
            var appConfigLoader = new CachedLoader<GetAppConfigByAppSecretRequest, GetAppConfigByAppSecretCompletedEventArgs, GetAppConfigResult>(true, TimeSpan.FromMinutes(5));

            var config = await appConfigLoader.Execute(x => x.AppSecret = appSecret, x => x.GetAppConfigByAppSecretAsync);

            // On an error Config stays null and the wizard does not advance, though base.OnEnter
            // still runs.
            var (hasError, _) = HandleResultError(config);
            if (!hasError)
            {
                Config = config.Result.Config;
                nextPage();

                var loader = new ConfigLoader();
                var task = new TaskCompletionSource<bool>();
                loader.LoadContainerConfig(new MobileCMSServiceReference.ContainerApp
                {
                    AppId = Config.AppId,
                    Location = Config.Location,
                    Name = Config.AppName
                }, task.SetResult);
                // setupTasks is assigned only after nextPage() has returned, so code run inside
                // that call reads SetupTasks as null.
                setupTasks = new[] { task.Task };
            }

            base.OnEnter();
        }

        public override bool CanGoNext()
        {
            return true;
        }
    }
}
