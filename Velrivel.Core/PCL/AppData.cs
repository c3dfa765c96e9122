/*
 * Keeps one shared AppData, created on the first read of I, whose Config is loaded once by
 * ConfigLoader; AppConfigInterface asks the dependency service afresh on each read.
 */
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Core.PCL
{
    public class AppData
    {
        private static AppData instance = null;

        public MobileCMS_DTO.Objects.AppConfig Config { get; set; }

        public static AppData I
        {
            get
            {
                if (instance == null)
                {
                    // Assigned before Init runs because ConfigLoader reads AppData.I again, and
                    // that inner read must find this instance instead of starting another Init.
                    instance = new AppData();
                    instance.Init();
                }

                return instance;
            }
        }

        public IAppConfig AppConfigInterface
        {
            get
            {
                var appConfig = DependencyService.Get<IAppConfig>();
                return appConfig;
            }
        }

        private void Init()
        {
            ConfigLoader configLoader = new ConfigLoader();
            Config = configLoader.LoadAppConfig();
        }
    }
}
