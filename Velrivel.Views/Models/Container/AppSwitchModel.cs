/*
 * Switches the running app to another container app by id. It looks the id up in the locally
 * stored list of selected container apps and registers it with ConfigLoader. It then either
 * applies the saved configuration or fetches one online before rebuilding the first page. Load
 * moves SwitchApp onto the main thread, and the online path finishes in a callback that registers
 * the app again with the downloaded name and location.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Models;
using Velrivel.Views.Interfaces;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using AppConfig = MobileCMS_DTO.Objects.AppConfig;

namespace Velrivel.Views.Models.Container
{
    public class AppSwitchModel : BaseModel
    {
        public int AppId { get; }

        public AppSwitchModel(int appId)
        {
            AppId = appId;
        }

        public void Load()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                SwitchApp(AppId);
            });
        }

        private void SwitchApp(int appid)
        {
            var data = App.LocalData.GetStringWithoutPrefix("selected_container_apps", "");
            var loader = new ConfigLoader();
            AppConfig config = null;
            var ser = new ObjectSerializer(typeof(List<ContainerApp>));
            var apps = new List<ContainerApp>();
            // An empty or missing stored value leaves apps as an empty list, so the lookup below
            // yields null and the app is treated as unknown.
            if (!string.IsNullOrEmpty(data))
            {
                apps = ser.DeserializeObject<List<ContainerApp>>(data);
            }

            var containerApp = apps.FirstOrDefault(x => x.AppId == appid);
            // Only an app already in the stored list gets its saved config read; an unknown id
            // keeps config null, which forces the online load.
            if (containerApp == null)
            {
                containerApp = new ContainerApp { AppId = appid };
            }
            else
            {
                config = loader.LoadSavedAppConfig(appid);
            }

            ConfigLoader.AddContainerApp(containerApp);

            // Online loading happens when no saved config exists, or when the saved config belongs
            // to another app id and ShouldLoadAppConfigOnline allows it; the current config's
            // AppId is set to the target id before LoadAppConfigOnline is called.
            if (config == null || (appid != config.AppId && ShouldLoadAppConfigOnline(config)))
            {
                App.I.Config.AppId = appid;
                loader.LoadAppConfigOnline(() =>
                {
                    config = loader.LoadSavedAppConfig(appid);
                    App.I.Config = config;
                    Interface.ContainerLogic.SetContainerIcon(config.AppId, null);
                    ConfigLoader.AddContainerApp(new ContainerApp { AppId = appid, Name = config.FullName, Location = config.Location });
                    LoadFirstPage();
                }, true);
            }
            else
            {
                App.I.Config = config;
                Interface.ContainerLogic.SetContainerIcon(config.AppId, null);
                LoadFirstPage();
            }
        }

        private static void LoadFirstPage()
        {
            Device.BeginInvokeOnMainThread(() => {
                var start = new StartLogic();
                Application.Current.MainPage = start.GetFirstPage();
                Content.UsersGroupsModel.I.Release();
                Content.UsersGroupsModel.ReloadUsersGroupsModel();
            });
        }

        /// <summary>
        /// Returns false when DontOverwriteAppConfig is "1". Otherwise a missing or non-numeric
        /// TestAppId returns true, and a numeric one returns true only when it is zero or negative,
        /// e.g. "7" gives false and "0" gives true.
        /// </summary>
        private bool ShouldLoadAppConfigOnline(AppConfig config)
        {
            if (config.AppSettings.FirstOrDefault(x => x.Key == "DontOverwriteAppConfig")?.Value == "1")
                return false;

            if (!int.TryParse(config.AppSettings.FirstOrDefault(x => x.Key == "TestAppId")?.Value, out var testAppId))
                return true;

            return testAppId <= 0;
        }
    }
}
