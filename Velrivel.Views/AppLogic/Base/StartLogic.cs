/*
 * Chooses and builds the app's first page and loads the configuration it depends on. InitConfig
 * loads the app config and, in container builds, either migrates an old local config file or
 * reloads the saved config of the first previously selected container app. CheckOldAppConfig
 * stores the old config's AppId under "AppUpgrade". GetFirstPage reads that key, and when it is
 * set, shows a loading splash while it fetches the app's config from the CMS service, saves
 * graphics and loads the container config, then replaces MainPage with a fresh
 * GetFirstPage(false). GetFirstPage reads App.I.Config, so InitConfig must run first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Forms;
using Velrivel.Views;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Container;
using Velrivel.Views.Pages.Base;
using Velrivel.Views.Pages.Container;
using Velrivel.Views.Pages.Splash;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.AppLogic.Base
{
    public class StartLogic
    {
        public StartLogic()
        {
        }

        /// <summary>
        /// Any exception is only written to debug output, so startup goes on with whatever
        /// App.I.Config held when the failure happened.
        /// </summary>
        public void InitConfig()
        {
            try
            {
                ConfigLoader configLoader = new ConfigLoader();
                App.I.Config = configLoader.LoadAppConfig();

                // An old config file takes priority: when CheckOldAppConfig finds one, the saved
                // container selection is not read at all.
                bool isContainer = App.Logic.GetBoolValue("IsContainer");
                if (isContainer)
                {
                    //check if there is an local old app config
                    if (!CheckOldAppConfig())
                    {
                        //check if there is an old version from the containerapp dictinaryselection
                        ObjectSerializer serializer = new ObjectSerializer(typeof(List<ContainerApp>));

                        // The selection is stored as a JSON list of ContainerApp; the empty
                        // default skips the restore.
                        string jsonString = App.LocalData.GetStringWithoutPrefix("selected_container_apps", "");
                        if (!string.IsNullOrEmpty(jsonString))
                        {
                            List<ContainerApp> containerApps = serializer.DeserializeObject<List<ContainerApp>>(jsonString);
                            if (containerApps != null && containerApps.Count > 0)
                            {
                                App.Logic.IsContainer = true;
                                // Only the first entry is restored; for a stored list [A, B], the
                                // saved config of A is loaded and B is ignored.
                                ContainerApp oldContainerApp = containerApps.First();
                                App.I.Config = configLoader.LoadSavedAppConfig(oldContainerApp.AppId);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
            }
        }

        /// <summary>
        /// Returns true after recording the old config's AppId for the upgrade path in GetFirstPage
        /// and removing the old config; returns false without changing anything when no old config
        /// exists.
        /// </summary>
        public bool CheckOldAppConfig()
        {
            ConfigLoader configLoader = new ConfigLoader();

            if (Views.Interfaces.Interface.File.OldConfigExists())
            {
                string oldConfigStr = Views.Interfaces.Interface.File.LoadOldConfig();

                //migration
                ObjectSerializer serializer = new ObjectSerializer(typeof(AppConfig));
                AppConfig oldAppConfig = serializer.DeserializeObject<AppConfig>(oldConfigStr, false);

                App.LocalData.SetIntWithoutPrefix("AppUpgrade", oldAppConfig.AppId);

                //delete
                if (Microsoft.Maui.Controls.Device.RuntimePlatform == Microsoft.Maui.Controls.Device.iOS)
                {
                    Velrivel.Views.Interfaces.Interface.File.Delete("appconfig.xml");
                }

                if (Microsoft.Maui.Controls.Device.RuntimePlatform == Microsoft.Maui.Controls.Device.Android)
                {
                    App.LocalData.SetStringWithoutPrefix("fileNameAppConfig", "");
                }

                return true;
            }
        
            return false;
        }

        public Page GetFirstPage(bool showSplash = true)
        {
            try
            {
                // A failure here is swallowed, so startup continues with the previously set
                // resources.
                App.I.Resources = Velrivel.Views.Data.Loader.ResourceDictionaryLoader.LoadResources();
            }
            catch (Exception)
            {

            }

            MenuConfiguration configuration = MenuFactory.Get(null);
            Page retPage = null;

            // Onboarding shows while "onboarding_done" is 0 or missing, unless the SkipOnboarding
            // setting turns it off.
            bool showOnboarding = Core.PCL.UserData.GetInt("onboarding_done", 0) == 0;

            if (App.Logic.GetBoolValue("SkipOnboarding")) showOnboarding = false;

            bool isContainer = App.Logic.GetBoolValue("IsContainer");

            int appUpgrade = App.LocalData.GetIntWithoutPrefix("AppUpgrade", 0);
            if (appUpgrade  > 0)
            {
                TaskCompletionSource<AppConfig> taskSource = new TaskCompletionSource<AppConfig>();

                MobileCMSServiceReference.MobileCMSServiceClient mobileCmsService = AppLogic.WcfClient.Get();

                GetAppConfigRequest request = new GetAppConfigRequest();
                request.AppId = appUpgrade;
                // The request hash is built from the app id's text followed by the branch id.
                request.Hash = DataHelper.PasswordHash(request.AppId.ToString() + request.BranchId);
                // The splash waits on taskSource.Task. That task completes only inside
                // moveMainPage, so on an error path it stays pending and MainPage is replaced
                // instead.
                TaskLoadingSplashScreen task = new TaskLoadingSplashScreen(taskSource.Task, () =>
                {

                });

                EventHandler<GetAppConfigCompletedEventArgs> completed = (object other, GetAppConfigCompletedEventArgs result) =>
                {
                    // At this point "AppUpgrade" is already 0, so GetFirstPage(false) takes the
                    // normal path. The id is written back afterwards so the fetch is tried again
                    // on the next call.
                    if (result.Error != null || result.Cancelled)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            Microsoft.Maui.Controls.Application.Current.MainPage = new StartLogic().GetFirstPage(false);
                            App.LocalData.SetIntWithoutPrefix("AppUpgrade", appUpgrade);
                        });
                        return;
                    }

                    AppConfig config = result.Result.Config;

                    Device.BeginInvokeOnMainThread(() => {
                        // Runs after the graphics are saved. It loads the fetched app's container
                        // config and sets container mode, then on the main thread completes the
                        // splash task and rebuilds the first page.
                        Action move = () =>
                        {
                            ContainerApp app = new ContainerApp()
                            {
                                AppId = config.AppId,
                                Name = config.FullName,
                                Location = config.Location
                            };

                            ConfigLoader configLoader = new ConfigLoader();
                            configLoader.LoadContainerConfig(app, (bool configLoaded) =>
                            {
                                App.Logic.IsContainer = true;

                                //load icon
                                Velrivel.Views.Interfaces.Interface.ContainerLogic.SetContainerIcon(app.AppId, () => {

                                });

                                Action moveMainPage = new Action(() =>
                                {
                                    taskSource.SetResult(config);

                                    StartLogic startLogic = new StartLogic();
                                    // The upgrade key is 0 by now, so this call does not fetch
                                    // again, and passing false avoids a second splash.
                                    Microsoft.Maui.Controls.Application.Current.MainPage = startLogic.GetFirstPage(false);
                                });

                                Device.BeginInvokeOnMainThread(moveMainPage);
                                });
                        };

                        // Graphics are saved for the upgrade app id, and move runs as the
                        // callback. On platforms other than iOS and Android neither method is
                        // called, so move never runs.
                        ContainerItem containerItem = new ContainerItem()
                        {
                            AppId = appUpgrade
                        };

                        ContainerLogic containerLogic = new ContainerLogic(containerItem);

                        if (Microsoft.Maui.Controls.Device.RuntimePlatform == Microsoft.Maui.Controls.Device.iOS)
                            containerLogic.SaveGraphicsiOS(move);
                        else if (Microsoft.Maui.Controls.Device.RuntimePlatform == Microsoft.Maui.Controls.Device.Android)
                            containerLogic.SaveGraphicsAndroid(move);


                    });

                    
                };

                // The handler is attached before the async call starts, so the completion cannot
                // be missed.
                mobileCmsService.GetAppConfigCompleted += completed;
                mobileCmsService.GetAppConfigAsync(request);

                // The key is cleared immediately so that the nested GetFirstPage calls do not
                // start another fetch; only the error handler restores it.
                App.LocalData.SetIntWithoutPrefix("AppUpgrade", 0);
                retPage = task;
            }
            else if (isContainer)
            {
                retPage = new BaseNavigationPage(new ContainerStartPage());
            }
            else
            {

                if (showOnboarding)
                {
                    // Apps with branches get a four-step chain that includes a branch step; others
                    // get three steps. The pages are built from last to first so that each page
                    // can receive its successor, its position and the total count.
                    if (App.Logic.AppHasBranches())
                    {
                        OnBoardingBasePage page4 = new OnBoardingBasePage(OnBoardingType.End, null, 4, 4);
                        OnBoardingBasePage page3 = new OnBoardingBasePage(OnBoardingType.Push, page4, 3, 4);
                        OnBoardingBasePage page2 = new OnBoardingBasePage(OnBoardingType.Branch, page3, 2, 4);
                        OnBoardingBasePage page1 = new OnBoardingBasePage(OnBoardingType.Intro, page2, 1, 4);

                        retPage = new BaseNavigationPage(page1);
                    }
                    else
                    {
                        OnBoardingBasePage page3 = new OnBoardingBasePage(OnBoardingType.End, null, 3, 3);
                        OnBoardingBasePage page2 = new OnBoardingBasePage(OnBoardingType.Push, page3, 2, 3);
                        OnBoardingBasePage page1 = new OnBoardingBasePage(OnBoardingType.Intro, page2, 1, 3);

                        retPage = new BaseNavigationPage(page1);
                    }
                }
                else
                {
                    // If the menu configuration has no first page, retPage stays null.
                    if (configuration.FirstPage != null)
                        retPage = new BaseNavigationPage(configuration.FirstPage);
                }
            }

            Debug.WriteLine(App.I.Config.AppName);

            // The splash wraps the chosen page unless this is a container build or the caller
            // passed false.
            if (!isContainer & showSplash)
            {
                SplashScreen splash = new SplashScreen(retPage);
                retPage = splash;
            }

            return retPage;
        }

        /// <summary>
        /// Skips onboarding and the upgrade check and wraps the menu's first page directly.
        /// </summary>
        public Page StartMainpage()
        {
            MenuConfiguration configuration = MenuFactory.Get(null);

            return new BaseNavigationPage(configuration.FirstPage);
        }
    }
}
