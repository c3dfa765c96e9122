using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Views.Interfaces;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;

namespace Velrivel.AppLogic.Base
{
    /// <summary>
    /// Loads the app config: the bundled one (LoadAppConfig), the one stored per app id after an
    /// online load ({appid}_appconfig.xml), and the one from the CMS service. A config loaded online
    /// is kept as the new config until SetNewAppConfig applies it.
    /// </summary>
    public class ConfigLoader : Velrivel.Core.PCL.ConfigLoader
    {
        const string SelectedContainerAppsKey = "selected_container_apps";

        static AppConfig _newConfig;

        /// <summary>
        /// Makes the newest config the current one: the one loaded online in this run, else the one
        /// stored for the current app id. Without either the current config stays.
        /// </summary>
        public void SetNewAppConfig()
        {
            AppConfig current = App.I.Config;
            AppConfig newConfig = _newConfig;

            if (newConfig == null && current != null)
                newConfig = LoadSavedAppConfig(current.AppId);

            if (newConfig != null)
                App.I.Config = newConfig;

            _newConfig = null;
        }

        /// <summary>
        /// True when the config loaded online has other sections than the current one, so the
        /// pages built from them must be built again.
        /// </summary>
        public bool NeedsHardRefresh()
        {
            AppConfig current = App.I.Config;
            AppConfig newConfig = _newConfig;

            if (newConfig == null || current == null)
                return false;

            // A Link section is marked IsSubmenu when its submenu opens: that is no change of the config.
            foreach (AppSection section in newConfig.AppSections ?? new List<AppSection>())
                section.IsSubmenu = current.AppSections?.Find(s => s.Id == section.Id)?.IsSubmenu ?? section.IsSubmenu;

            return Serialize(newConfig.AppSections ?? new List<AppSection>()) != Serialize(current.AppSections ?? new List<AppSection>());
        }

        /// <summary>
        /// True when the config loaded online has another MobileAppConfig (menu sliders, menu
        /// background) than the current one.
        /// </summary>
        public bool CheckIfMobileAppConfigChanged()
        {
            AppConfig current = App.I.Config;
            AppConfig newConfig = _newConfig;

            if (newConfig == null || current == null)
                return false;

            if (newConfig.MobileAppConfig == null || current.MobileAppConfig == null)
                return newConfig.MobileAppConfig != current.MobileAppConfig;

            return Serialize(newConfig.MobileAppConfig) != Serialize(current.MobileAppConfig);
        }

        /// <summary>
        /// The config stored for an app id, or null when none is stored.
        /// </summary>
        public AppConfig LoadSavedAppConfig(int appId)
        {
            try
            {
                string configXml;
                using (Stream stream = Interface.File.LoadFile(appId + "_appconfig.xml"))
                {
                    if (stream == null)
                        return null;

                    configXml = new StreamReader(stream).ReadToEnd();
                }

                if (string.IsNullOrEmpty(configXml))
                    return null;

                ObjectSerializer serializer = new ObjectSerializer(typeof(AppConfig));
                return serializer.DeserializeObjectNoDecompress<AppConfig>(configXml);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e);
                return null;
            }
        }

        public void SaveAppConfig(int appId, AppConfig config)
        {
            try
            {
                ObjectSerializer serializer = new ObjectSerializer(typeof(AppConfig));
                Interface.File.SaveText(appId + "_appconfig.xml", serializer.SerializeObjectNoCompress(config));
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e);
            }
        }

        /// <summary>
        /// Loads the current app's config from the CMS. It becomes the new config (see
        /// SetNewAppConfig), is stored for the app id when saveConfig is set, and then completed
        /// runs. On an error, or when another app has become the current one meanwhile, it is not
        /// the new config and completed does not run.
        /// </summary>
        public void LoadAppConfigOnline(Action completed, bool saveConfig)
        {
            int appId = App.I.Config.AppId;

            LoadOnline(appId, config =>
            {
                if (config == null)
                    return;

                if (saveConfig)
                    SaveAppConfig(appId, config);

                // Another app that has become the current one while this loaded keeps its config.
                if (appId != App.I.Config.AppId)
                    return;

                _newConfig = config;
                completed?.Invoke();
            });
        }

        /// <summary>
        /// Loads the config of a test app from the CMS and stores it under the test app id; action
        /// gets the config, or null on an error.
        /// </summary>
        public void LoadTestApp(int testAppId, Action<AppConfig> action)
        {
            LoadOnline(testAppId, config =>
            {
                if (config != null)
                    SaveAppConfig(testAppId, config);

                action(config);
            });
        }

        /// <summary>
        /// Loads the config of the app with the given secret (a scanned QR code); action gets the
        /// config, or null on an error.
        /// </summary>
        public void LoadAppConfigWithAppSecret(string appSecret, Action<AppConfig> action)
        {
            MobileCMSServiceClient client = WcfClient.Get();

            GetAppConfigByAppSecretRequest request = new GetAppConfigByAppSecretRequest();
            request.AppSecret = appSecret;
            request.Hash = DataHelper.PasswordHash(appSecret);

            client.GetAppConfigByAppSecretCompleted += (sender, e) =>
            {
                if (e.Error != null || e.Result == null || e.Result.Config == null)
                {
                    action(null);
                    return;
                }

                SaveAppConfig(e.Result.Config.AppId, e.Result.Config);
                action(e.Result.Config);
            };

            client.GetAppConfigByAppSecretAsync(request);
        }

        /// <summary>
        /// Loads a container app's config from the CMS, stores it, makes it the current config and
        /// adds the app to the selected container apps. configLoaded tells whether it worked.
        /// </summary>
        public void LoadContainerConfig(ContainerApp app, Action<bool> configLoaded)
        {
            LoadOnline(app.AppId, config =>
            {
                if (config == null)
                {
                    configLoaded?.Invoke(false);
                    return;
                }

                SaveAppConfig(app.AppId, config);
                App.I.Config = config;

                if (string.IsNullOrEmpty(app.Name))
                    app.Name = config.FullName ?? config.AppName;
                if (string.IsNullOrEmpty(app.Location))
                    app.Location = config.Location;
                AddContainerApp(app);

                configLoaded?.Invoke(true);
            });
        }

        public Task<bool> LoadContainerConfig(ContainerApp app)
        {
            TaskCompletionSource<bool> task = new TaskCompletionSource<bool>();
            LoadContainerConfig(app, task.SetResult);
            return task.Task;
        }

        /// <summary>
        /// Puts the app first in the stored list of selected container apps, replacing an entry
        /// with the same app id.
        /// </summary>
        public static void AddContainerApp(ContainerApp app)
        {
            List<ContainerApp> apps = LoadContainerApps();
            apps.RemoveAll(x => x.AppId == app.AppId);
            apps.Insert(0, app);
            SerializeAppIds(apps);
        }

        public static void SerializeAppIds(List<ContainerApp> apps)
        {
            ObjectSerializer serializer = new ObjectSerializer(typeof(List<ContainerApp>));
            App.LocalData.SetStringWithoutPrefix(SelectedContainerAppsKey, serializer.SerializeObject(apps));
        }

        static List<ContainerApp> LoadContainerApps()
        {
            string data = App.LocalData.GetStringWithoutPrefix(SelectedContainerAppsKey, "");
            if (string.IsNullOrEmpty(data))
                return new List<ContainerApp>();

            ObjectSerializer serializer = new ObjectSerializer(typeof(List<ContainerApp>));
            return serializer.DeserializeObject<List<ContainerApp>>(data) ?? new List<ContainerApp>();
        }

        static void LoadOnline(int appId, Action<AppConfig> action)
        {
            MobileCMSServiceClient client = WcfClient.Get();

            GetAppConfigRequest request = new GetAppConfigRequest();
            request.AppId = appId;
            request.BranchId = App.BranchData.GetSelectedBranchIdInt();
            request.Hash = DataHelper.PasswordHash(request.AppId.ToString() + request.BranchId);

            client.GetAppConfigCompleted += (sender, e) =>
            {
                if (e.Error != null || e.Result == null)
                {
                    System.Diagnostics.Debug.WriteLine(e.Error);
                    action(null);
                    return;
                }

                action(e.Result.Config);
            };

            client.GetAppConfigAsync(request);
        }

        static string Serialize<T>(T obj)
        {
            ObjectSerializer serializer = new ObjectSerializer(typeof(T));
            return serializer.SerializeObjectNoCompress(obj);
        }
    }
}
