/*
 * Boots the app and routes incoming links into pages. The constructor runs a start sequence that
 * loads configuration and shows either a splash page or a no-connection page; in the offline case
 * it waits for internet access before starting again. A message from App.Logic triggers a batch of
 * startup actions that load user, schedule, branch and config data one at a time. Incoming links
 * from iOS and Android are parsed either into a section id and an optional id parameter that open
 * a page on the main thread, or into a "pay" result that shows a translated alert. ActiveState
 * follows sleep and resume, and the deeplink startup action checks it.
 */
using BarcodeScanning;
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Media;
using CommunityToolkit.Maui.Views;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using FFImageLoading.Maui;
using Microsoft.Maui;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics.Platform;
using Microsoft.Maui.Networking;
using Velrivel.Views.Logic;
using Microsoft.Maui.Controls;

using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.Base;
using Velrivel.Views.Pages.Generic;
using Velrivel.Views.Repositories.Interfaces;
using Velrivel.Views.Resources;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using static Microsoft.Maui.ApplicationModel.Permissions;
using Application = Microsoft.Maui.Controls.Application;

namespace Velrivel.Views
{
    public partial class AppStart : Application
    {
        /// <summary>
        /// Set to true by OnStart and OnResume and to false by OnSleep; the deeplink startup action
        /// only runs while it is true.
        /// </summary>
        public bool ActiveState { get; private set; }

        /// <summary>
        /// Replaced with a new instance on every StartSequence run, and Start reads it to build the
        /// splash page, so Start depends on StartSequence having set it first.
        /// </summary>
        private StartLogic StartLogic { get; set; }

        public AppStart()
        {
            InitializeComponent();
            // On Android the window resizes when the soft keyboard opens, instead of panning the
            // content.
            Application.Current.On<Microsoft.Maui.Controls.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);
            // The start sequence runs during construction, so configuration and the first page are
            // set up before the constructor returns.
            OnStart();
        }

        public void Start()
        {
            PerfLog.Log("App.Start started");

            // The resource dictionary is swapped in before the splash page is created, so that
            // page is built against it.
            this.Resources = new LegacyResources();
            PerfLog.Log("Resources loaded");

            this.MainPage = StartLogic.SplashScreen();
            PerfLog.Log("First page created");
            System.Console.WriteLine("App.Start done");
        }

        /// <summary>
        /// Hands an iOS link to the same handler the framework calls for app links; it contains no
        /// await, so it runs synchronously.
        /// </summary>
        public async void LinkForIOSAsync(Uri uri)
        {
            OnAppLinkRequestReceived(uri);
        }

        /// <summary>
        /// Hands an Android intent to the intent parser below, which mirrors the app-link handler.
        /// </summary>
        public async void LinkForAndroidAsync(global::Android.Content.Intent intent)
        {
            onIntentLinkReceived(intent);
        }

        protected void onIntentLinkReceived(global::Android.Content.Intent intent)
        {
            // A null or malformed DataString throws here, before any branch is chosen.
            var uri = new Uri(intent.DataString);
            // Uri lower-cases the scheme, so this matches both "http" and "https".
            if (uri.Scheme.StartsWith("http"))
            {
                StartLogic testStartlogic = new StartLogic();
                testStartlogic.InitConfig();
                var appname = App.I.Config.AppName.ToLower().Replace(" ", "-");

                var action = uri.Scheme.ToLowerInvariant() + "://" + appname + "/";

                // is a kind of Deeplink 

                var service = DependencyService.Get<IAppLink>();
                // The IAppLink service gets the first chance at the path and query; when it
                // reports the link as handled, nothing else in this method runs.
                if (service.AppLinkReceived(uri.LocalPath, uri.Query))
                {
                    return;
                }

                // strip app name
                if (!uri.ToString().ToLowerInvariant().StartsWith(action, StringComparison.Ordinal))
                {
                    return;
                }
                var path = uri.ToString().Replace(action, string.Empty).Trim().Split('?');

                string sectionId = path[0];
                string pageParameter = null;

                if (path.Length > 1)
                {
                    // Every "id=" in the query is removed, so "id=7" becomes "7" and "id=7&x=1"
                    // becomes "7&x=1".
                    pageParameter = path[1].Replace("id=", string.Empty);
                }

                // Page creation and navigation are queued onto the UI thread, so this method
                // returns before the page opens.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await OpenDeepLink(sectionId, pageParameter);
                });
            }
			//if link isn't a deeplink and is a Payment result
			if (intent.Data.Host.ToLower() == "pay")
			{
				// In this handler the "pay" check is a separate if, so it is also evaluated after
				// the http branch. The path must have at least two segments:
				// "/payment/status=paid&order=5" gives function "payment" and the pairs
				// status→paid and order→5. With fewer segments, index 1 throws.
				var slugsAsList = uri.PathAndQuery.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();
				var function = slugsAsList[0];
				var queryPair = slugsAsList[1];
				var parameters = new List<KeyValuePair<string, string>>();
				foreach (string slug in queryPair.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).ToList())
				{
					// Empty pieces are dropped by the split, so "a" and "a=" are skipped, "a==b"
					// yields a→b, and "a=b=c" keeps only a→b.
					List<string> singleQueryPair = slug.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries).ToList();
					if (singleQueryPair.Count > 1 && singleQueryPair[0] != null && singleQueryPair[1] != null)
					{
						parameters.Add(new KeyValuePair<string, string>(singleQueryPair[0], singleQueryPair[1]));
					}
				}
				OpenResultPage(function, parameters);
			}
		}

        /// <summary>
        /// Parses links the same way as the Android intent handler, but here the "pay" branch runs
        /// only for non-http schemes.
        /// </summary>
        protected override void OnAppLinkRequestReceived(Uri uri)
        {
            if (uri.Scheme.StartsWith("http"))
            {
                StartLogic testStartlogic = new StartLogic();
                testStartlogic.InitConfig();
                var appname = App.I.Config.AppName.ToLower().Replace(" ", "-");

                var action = uri.Scheme.ToLowerInvariant() + "://" + appname + "/";

                // is a kind of Deeplink 

                var service = DependencyService.Get<IAppLink>();
                // Same as on Android: when the IAppLink service handles the link, the method
                // returns before the base call.
                if (service.AppLinkReceived(uri.LocalPath, uri.Query))
                {
                    return;
                }

                // strip app name
                if (!uri.ToString().ToLowerInvariant().StartsWith(action, StringComparison.Ordinal))
                {
                    return;
                }
                // Worked the same way as on Android: the prefix is removed and the rest is split
                // on '?' into section id and query.
                var path = uri.ToString().Replace(action, string.Empty).Trim().Split('?');

                string sectionId = path[0];
                string pageParameter = null;

                if (path.Length > 1)
                {
                    pageParameter = path[1].Replace("id=", string.Empty);
                }

                Device.BeginInvokeOnMainThread(async () =>
                {
                    await OpenDeepLink(sectionId, pageParameter);
                });
            }
			//if link isn't a deeplink and is a Payment result
			else if (uri.Host.ToLower() == "pay")
			{
				// The same two-segment layout is required here: the function name first, then
				// '&'-separated key=value pairs.
				var slugsAsList = uri.PathAndQuery.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();
				var function = slugsAsList[0];
				var queryPair = slugsAsList[1];
				var parameters = new List<KeyValuePair<string, string>>();
				foreach (string slug in queryPair.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).ToList())
				{
					List<string> singleQueryPair = slug.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries).ToList();
					if (singleQueryPair.Count > 1 && singleQueryPair[0] != null && singleQueryPair[1] != null)
					{
						parameters.Add(new KeyValuePair<string, string>(singleQueryPair[0], singleQueryPair[1]));
					}
				}
				OpenResultPage(function, parameters);
			}
			// Reached only when neither early return in the http branch fired.
			base.OnAppLinkRequestReceived(uri);
        }

        private void OpenResultPage(String function, List<KeyValuePair<string, string>> parameters)
		{
			// Takes the value of the first parameter whose key is "status" in any case; First
			// throws when no such key exists, even for functions other than "payment".
			var status = parameters.Select(p => p).Where(ds => ds.Key.ToLower() == "status").First().Value;
			if (function.ToLower() == "payment")
			{
				var current = MenuFactory.Get();

				// Reuses the current main page, or builds a navigation page rooted at the menu's
				// first page when none exists yet.
				var mainPage = Application.Current.MainPage ?? 
					new BaseNavigationPage(current.FirstPage);
				Device.BeginInvokeOnMainThread(async () =>
				{
					Application.Current.MainPage = mainPage;
					var translations = new TranslationDictionary();
					// The alert text key is "paynl_" plus the lower-cased status, so status "PAID"
					// looks up "paynl_paid"; the title is empty.
					await Application.Current.MainPage.DisplayAlert(string.Empty, translations["paynl_" + status.ToLower()] , translations["generic_ok"]);
				});
			}

		}
		/// <summary>
		/// Resolves a section by id, builds its page through PageFactory and pushes it on the UI
		/// thread. When the app has no main page yet, it builds one rooted at the menu's first page
		/// and installs it afterwards.
		/// </summary>
		public async Task OpenDeepLink(string sectionId, string pageParameter = "")
        {
            var current = MenuFactory.Get();

            var replaceMainPage = false;

            Page mainPage;
            if (current.FirstPage == null)
            {
                // Without a first menu page there is no root to navigate from, so the link is
                // ignored.
                return;
            }
            mainPage = Application.Current.MainPage;
            if (mainPage == null)
            {
                mainPage = new BaseNavigationPage(current.FirstPage);
                // Marks the freshly built navigation page to be installed as MainPage after the
                // push.
                replaceMainPage = true;
            }

            var sec = App.Logic.GetSection(sectionId);

            ContentItem contentItem = new ContentItem();
            // Attendify and Lms sections get no content item; every other section gets an item
            // flagged as an app-link item, with its DataId taken from the parameter.
            if (sec.SectionType == ContentType.Attendify || sec.SectionType == ContentType.Lms)
            {
                contentItem = null;
            }
            else
            {
                contentItem.IsAppLinkItem = true;
                try
                {
                    // Null, empty, non-numeric or out-of-range input falls to -1 in the catch;
                    // "12" gives 12 and "" gives -1.
                    contentItem.DataId = int.Parse(pageParameter);
                }
                catch (Exception e)
                {
                    contentItem.DataId = -1;
                }
            }
            var newPage = await PageFactory.Get(sec, contentItem);
            var sectionItem = new SectionItem(sec, false);
            if (newPage == null)
            {
                // PageFactory may return no page for a section; in that case nothing is pushed and
                // no main page is installed.
                return;
            }

            // Both branches clear the section's notification on the root view model and then push
            // the page. Only the branch with a parameter uses null-safe lookups and installs a
            // newly built main page.
            if (string.IsNullOrEmpty(pageParameter))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // First throws if the navigation stack is empty; the root page's
                    // BindingContext is used only when it implements IMenuModel.
                    var viewModel = Application.Current.MainPage.Navigation.NavigationStack.First().BindingContext as IMenuModel;

                    if (viewModel != null)
                    {
                        viewModel?.ClearNotification(sectionItem);
                    }
                    await mainPage.Navigation.PushAsync(newPage);
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var viewModel = Application.Current.MainPage?.Navigation?.NavigationStack?.FirstOrDefault()?.BindingContext as IMenuModel;

                    if (viewModel != null)
                    {
                        viewModel?.ClearNotification(sectionItem);
                    }
                    await mainPage.Navigation.PushAsync(newPage);
                });

                // Queued after the push callback, so the pushed page goes onto the new navigation
                // page, which then becomes MainPage.
                if (replaceMainPage)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Application.Current.MainPage = mainPage;
                    });
                }
            }
        }
        /// <summary>
        /// Turns the callback-based ContentItemLoader into an awaitable Task through a
        /// TaskCompletionSource, starting the load on the thread pool and passing the wanted
        /// DataId. The task completes only when the loader invokes the callback. It yields
        /// NoContent with a placeholder titled item, ContentNotFound with a null result, or None
        /// with the matching item.
        /// </summary>
        private Task<ResultResponse<ContentItem>> RetreiveContentItemTaskCompletion(AppSection section, ContentItem baseContentItem)
        {
            var tcs = new TaskCompletionSource<ResultResponse<ContentItem>>();

            Task.Run(() =>
            {
                ContentItemLoader.GetContentItems(
                    null,
                    section,
                    (IList list) =>
                    {
                        // A list of any other type casts to null and is treated the same as an
                        // empty result.
                        var conItems = list as List<ContentItem>;
                        ContentItem conitem = new ContentItem();

                        if (conItems == null || conItems.Count == 0)
                        {
                            // The placeholder carries only a translated "item_unavailable" title,
                            // so callers must check Error before using it.
                            conitem = new ContentItem
                            {
                                Title = TranslationDictionary.Translation["item_unavailable"]
                            };

                            var response = new ResultResponse<ContentItem>
                            {
                                Result = conitem,
                                Error = ErrorCode.NoContent,
                                Exception = null
                            };
                            tcs.SetResult(response);
                            return;
                        }

                        // Matches on DataId; a DataId of -1 from an unparsable parameter finds
                        // only an item whose DataId is also -1.
                        conitem = conItems.FirstOrDefault(x => baseContentItem.DataId == x.DataId);
                        if (conitem == null)
                        {
                            var response = new ResultResponse<ContentItem>
                            {
                                Result = conitem,
                                Error = ErrorCode.ContentNotFound,
                                Exception = null
                            };
                            tcs.SetResult(response);
                            return;
                        }

                        var result = new ResultResponse<ContentItem>
                        {
                            Result = conitem,
                            Error = ErrorCode.None,
                            Exception = null
                        };
                        tcs.SetResult(result);
                    }
                    , baseContentItem.DataId);
            });
            return tcs.Task;
        }

        /// <summary>
        /// Works like OpenDeepLink but relies on an existing MainPage. It loads the actual item
        /// first for DynamicHtml and SingleItem sections, and can switch to the section's detail
        /// page.
        /// </summary>
        public async Task OpenPage(string sectionId, string pageParameter = "", bool openDetailPage = false)
        {
            var mainPage = Application.Current.MainPage;
            var sec = App.Logic.GetSection(sectionId);

            var baseContentItem = new ContentItem();
            // Unlike OpenDeepLink, only Attendify gets a null item here; Lms sections get a
            // flagged item with a parsed DataId.
            if (sec.SectionType == ContentType.Attendify)
            {
                baseContentItem = null;
            }
            else
            {
                baseContentItem.IsAppLinkItem = true;
                try
                {
                    baseContentItem.DataId = int.Parse(pageParameter);
                }
                catch (Exception e)
                {
                    baseContentItem.DataId = -1;
                }
            }

            if (sec.SectionType == ContentType.DynamicHtml || sec.SectionType == ContentType.SingleItem)
            {
                var resultRequest = await RetreiveContentItemTaskCompletion(sec, baseContentItem);
                // Any result other than None, including NoContent with its placeholder, shows a
                // generic alert and opens nothing.
                if (resultRequest.Error != ErrorCode.None)
                {
                    await mainPage.DisplayAlert("Error", "Could not retreive information", "Ok");
                    return;
                }
                baseContentItem = resultRequest.Result;
            }
            var newPage = await PageFactory.Get(sec, baseContentItem);

            var body = baseContentItem?.Body != null ? baseContentItem.Body : string.Empty;
            if (openDetailPage || (!string.IsNullOrEmpty(body) && body.StartsWith("@pdf@http", StringComparison.CurrentCultureIgnoreCase)) == true)
            {
                // The page already built by PageFactory.Get is discarded in favour of the detail
                // page.
                newPage = PageFactory.GetDetailPage(sec, baseContentItem);
            }
            var sectionItem = new SectionItem(sec, false);
            if (newPage == null)
            {
                return;
            }
            // The same two branches as OpenDeepLink, except that no new main page is ever
            // installed here.
            if (string.IsNullOrEmpty(pageParameter))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var viewModel = Application.Current.MainPage.Navigation.NavigationStack.First().BindingContext as IMenuModel;

                    if (viewModel != null)
                    {
                        viewModel?.ClearNotification(sectionItem);
                    }
                    await mainPage.Navigation.PushAsync(newPage);
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var viewModel = Application.Current.MainPage?.Navigation?.NavigationStack?.FirstOrDefault()?.BindingContext as IMenuModel;

                    if (viewModel != null)
                    {
                        viewModel?.ClearNotification(sectionItem);
                    }
                    await mainPage.Navigation.PushAsync(newPage);
                });
            }
        }

        private void OnStart()
        {
            // Marks the app active before anything checks ActiveState.
            ActiveState = true;
            StartSequence();
            // The subscription is keyed on the App.Logic instance as sender, so only messages sent
            // by that instance start the startup actions.
            MessagingCenter.Subscribe(AppLogic.Base.App.Logic, "ExecuteStartupTaskMessage", async (AppLogic.Base.AppLogic sender) =>
            {
                // ExecuteStartTasks is async void and is not awaited, so the subscriber returns
                // without waiting for the actions.
                ExecuteStartTasks();
            });
        }

        private async void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                // The handler removes itself on the first change that reports internet access, so
                // the start sequence reruns once. Changes without internet leave it subscribed.
                Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
                StartSequence();
            }
        }

        private void StartSequence()
        {
            // Each run gets a fresh StartLogic, which Start later uses for the splash page.
            StartLogic = new StartLogic();
            StartLogic.InitConfig();

            var configLoader = new ConfigLoader();

            // Runs before the connectivity check, so it happens both online and offline.
            configLoader.SetNewAppConfig();

            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                // Subscribing before showing the no-connection page lets the first change with
                // internet access call StartSequence, and from there Start.
                Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
                MainPage = new Pages.Generic.NoConnectionPage();
            }
            else
            {
                Start();
            }
        }

        protected override void OnSleep()
        {
            ActiveState = false;
        }

        protected override async void OnResume()
        {
            ActiveState = true;

            // Only an onboarding page on top of a BaseNavigationPage is told to resume.
            if (Application.Current.MainPage is BaseNavigationPage main &&
                    main.CurrentPage is OnBoardingBasePage)
            {
                ((OnBoardingBasePage)((BaseNavigationPage)Application.Current.MainPage).CurrentPage).Resume();
            }
        }

        /// <summary>
        /// Applies a new app configuration. When a hard refresh is needed, it shows an update toast
        /// (only after onboarding) and sets the new config on the UI thread, skipping the rest.
        /// Otherwise it reloads the menu model's config and refreshes the menu slider when the
        /// mobile app config has changed.
        /// </summary>
        private void CheckUpdateConfig()
        {
            var configLoader = new ConfigLoader();

            if (configLoader.NeedsHardRefresh())
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // A stored onboarding_done value of 0, or a missing one, means onboarding is
                    // unfinished, so no toast is shown.
                    if (UserData.GetInt("onboarding_done", 0) != 0)
                    {
                        try
                        {
                            new ToastPopUpPage(new ToastPopUpModel(TranslationDictionary.Translation["on_start_update"]));
                        }
                        catch (Exception e)
                        {
                        }
                    }
                    configLoader.SetNewAppConfig();
                });
                return;
            }
            // Null-conditional casts skip the reload when MainPage is not a navigation page rooted
            // at a BaseMenuPage.
            Base.BaseMenuPage? mainPage = (Application.Current.MainPage as Pages.Base.BaseNavigationPage)?.RootPage as Base.BaseMenuPage;
            mainPage?._menuModel?.ReloadConfig();
            if (configLoader.CheckIfMobileAppConfigChanged())
            {
                (mainPage?._menuModel as MenuModel)?.LoadMenuSlider();
            }
        }
        private async void ExecuteStartTasks()
        {
            System.Console.WriteLine("MAUI: Begin startup tasks");
            PerfLog.Log("Begin startup tasks");
            // Read once, before any action runs; the push-settings, deeplink and rating actions
            // return early while onboarding is unfinished.
            var inOnboarding = UserData.GetInt("onboarding_done", 0) == 0;
            // The client context stays open for the whole batch and is disposed only after
            // Parallel.Invoke returns.
            using (var context = AppLogic.WcfClient.Get())
            {
                var tasks = new Action[] {
                    () =>
                    {
                        UsersGroupsModel.I.GetLoginGroups();
                    },
                    () =>
                    {
                        UsersGroupsModel.I.GetAccountInfo();
                    },
                    () =>
                    {
                        if (inOnboarding) return;
                        UserPushSettingsLoader.GetUserSettings();
                        PerfLog.Log("Get user settings end ");
                    },
                    () =>
                    {
                        LessonScheduleLoader.GetLessonSchedules();
                        PerfLog.Log("task lessonSchedule end ");
                    },
                    () =>
                    {
                        // Wait blocks this action until every agenda has synced, so the following
                        // actions start only after that.
                        DependencyService.Get<ICalendarService>().SyncAllAgendas().Wait();
                        PerfLog.Log("task sync all agendas end ");
                    },
                    () =>
                    {
                        try
                        {
                            UsageStats.I.AddAppLogMessage(UsageStats.MESSAGE_APPSTART, string.Empty, string.Empty);
                        }
                        catch (Exception e)
                        {
                        }
                    },
                    () =>
                    {
                        if (inOnboarding) return;
                        INavigationRepository navigationService = DependencyService.Get<INavigationRepository>();
                        // The deeplink logic runs only when the service is registered and the app
                        // has not gone to sleep.
                        if (navigationService != null && ActiveState)
                        {
                            navigationService.DoDeeplinkLogic();
                        }

                        PerfLog.Log("deeplink task end ");
                    },
                    () =>
                    {
                        if (inOnboarding) return;
                        var hasEmbedded = false;
                        if (App.Logic.IsContainer)
                        {
                            hasEmbedded = true;
                        }
                        // hasEmbedded is the default used when the rating setting is absent, so
                        // container apps default to asking.
                        if (!App.Logic.GetBoolValue(AppLogic.Base.Settings.AppAskForRatingSetting, hasEmbedded))
                        {
                            return;
                        }
                        // The num_ratings counter: -1 stops counting, -2 restarts from 0, values
                        // below 4 go up by one, and 4 or more wrap to 0. For example 3 is stored
                        // as 4, and on the next start 4 is stored as 0; -2 is stored as 1.
                        var num = App.LocalData.GetIntWithoutPrefix("num_ratings", 0);

                        if (num == -1) return;
                        if (num == -2)
                        {
                            num = 0;
                        }
                        if (num < 4)
                        {
                            num++;
                            App.LocalData.SetIntWithoutPrefix("num_ratings", num);
                        }
                        else
                        {
                            App.LocalData.SetIntWithoutPrefix("num_ratings", 0);
                        }
                    },
                    () =>
                    {
                        // Stores the selected branch object when one is chosen. SelectedBranch
                        // becomes null if no returned branch has a matching ContribId, and stays
                        // unchanged when the list is empty.
                        var selectedBranch = App.BranchData.GetSelectedBranchIdInt();
                        if (selectedBranch != null)
                        {
                            AppLogic.WcfClient.Get();
                            ContribItemLoader.GetContribItems(new CategoryData(ContentType.Selection), string.Empty, null,
                                (IList list) =>
                                {
                                    var selections = list as List<MobileCMS_DTO.GenericObjects.Branch>;

                                    if (selections == null || selections.Count == 0) return;

                                    var branch = selections.FirstOrDefault(x => x.ContribId == selectedBranch);

                                    App.BranchData.SelectedBranch = branch;
                                    return;
                                }, false);
                        }
                    },
                    () =>
                    {
                        var configLoader = new ConfigLoader();

                        // A stored TestAppId loads that test app's config instead of the online
                        // one; Convert.ToInt32 throws for a non-numeric value. Both paths finish
                        // by calling CheckUpdateConfig.
                        var testAppId = App.Logic.GetValue("TestAppId");
                        if (!string.IsNullOrEmpty(testAppId))
                        {
                            configLoader.LoadTestApp(Convert.ToInt32(testAppId), (AppConfig config) =>
                            {
                                // The loaded test config replaces App.I.Config, and the id is
                                // written back, before the update check runs.
                                App.I.Config = config;
                                App.Logic.SetValue("TestAppId", testAppId);
                                CheckUpdateConfig();
                            });
                        }
                        else
                        {
                            configLoader.LoadAppConfigOnline(
                      () =>
                      {
                          CheckUpdateConfig();
                          return;
                      }, true);
                        }
                        Console.WriteLine("End task appconfig");
                    },
                    () =>
                    {
                        ((Application.Current.MainPage as BaseNavigationPage)?.RootPage as Base.BaseMenuPage)?._menuModel?.LoadNotifications();
                        // Notifications load only when the root page is a BaseMenuPage with a menu
                        // model.
                        PerfLog.Log("Notifications end ");
                    },
                    () =>
                    {
                        ((Application.Current.MainPage as BaseNavigationPage)?.RootPage as Base.BaseMenuPage)?._menuModel?.LoadMenuSliderAgain();
                        PerfLog.Log("Menu slider end ");
                    }
                };
                // A maximum degree of parallelism of 1 means at most one action runs at a time.
                // The call blocks until the actions finish.
                System.Threading.Tasks.Parallel.Invoke(new System.Threading.Tasks.ParallelOptions { MaxDegreeOfParallelism = 1 }, tasks);
            }
        }
    }
}
