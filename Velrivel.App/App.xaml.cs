/*
 * Runs the app's lifecycle. On start it sets up crash report attachments, loads the app
 * configuration, builds the first page, then launches a staggered set of background start tasks,
 * which run again on every resume. The online config task ends in CheckUpdateConfig, which may
 * rebuild the main page or reload the menu. Deep links come either as app link URIs or, on
 * Android, as notification data kept in local storage. Both paths end in OpenDeepLink, which
 * pushes a section or detail page. Most start tasks are skipped while the stored onboarding_done
 * value is 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.AppLogic.Resources;
using Velrivel.Core.PCL;
using Velrivel.Views;
using Velrivel.Views.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using IDeviceInfo = Velrivel.Views.Interfaces.IDeviceInfo;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.Base;
using Velrivel.Views.Pages.Generic;
using Velrivel.Views.Resources;
using Microsoft.AppCenter.Crashes;
using MobileCMS_DTO;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;
using Rg.Plugins.Popup.Services;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using ConfigLoader = Velrivel.AppLogic.Base.ConfigLoader;

namespace Velrivel.App
{
    public partial class App : Microsoft.Maui.Controls.Application, IDeepLink
    {
        public App()
        {
            this.InitializeComponent();
            // On Android the window resizes when the soft keyboard opens instead of panning, so
            // inputs near the bottom stay visible.
            Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific.Application.SetWindowSoftInputModeAdjust(this, Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific.WindowSoftInputModeAdjust.Resize);
        }

        public void Start()
        {
            // Assigning Resources replaces the dictionary loaded by InitializeComponent, so pages
            // built after this line resolve their styles from LegacyResources.
            Resources = new LegacyResources();

            StartLogic startLogic = new StartLogic();
            Page firstPage = startLogic.GetFirstPage(true);

            // Only a navigation page gets the generic settings; any other first page is set as
            // MainPage unchanged.
            if (firstPage is BaseNavigationPage)
            {
                BaseNavigationPage navigationPage = firstPage as BaseNavigationPage;
                DoGenericAppSettings(navigationPage);
                MainPage = navigationPage;
            }
            else
            {
                MainPage = firstPage;
            }

            InitDebug();
        }

        public void DoGenericAppSettings(BaseNavigationPage page)
        {
        }

        void InitDebug()
        {
        }

        protected override void OnAppLinkRequestReceived(Uri uri)
		{
			//example uri: appname/888?id=123

            StartLogic startLogic = new StartLogic();
            // Config must be initialised before App.I.Config.AppName is read, because an app link
            // can arrive before OnStart has run.
            startLogic.InitConfig();

            string appName = AppLogic.Base.App.I.Config.AppName.ToLower().Replace(" ", "-");
            string baseUrl = "http://" + appName + "/";

            IAppLink iApplink = DependencyService.Get<IAppLink>();
            // The platform IAppLink handler gets the first chance at the link; if it reports the
            // link as handled, no section is opened here.
            if (iApplink.AppLinkReceived(uri.LocalPath, uri.Query))
            {
                return;
            }

            // URIs that do not start with the app's own base URL are ignored.
            if (!uri.ToString().ToLowerInvariant().StartsWith(baseUrl, StringComparison.Ordinal))
            {
                return;
            }

            string postDomainPartUrl = uri.ToString().Replace(baseUrl, string.Empty).Trim();
            string[] splitted = postDomainPartUrl.Split('?');
            string sectionid = splitted[0];

            string pageParameter = null;

            if (splitted.Length > 1)
            {
                // Only the text "id=" is removed from the query, so "id=123" becomes "123". Any
                // other query text is passed through as is and later fails int.Parse.
                pageParameter = splitted[1].Replace("id=", string.Empty);
            }

			//Check for section id
			OpenDeepLink(sectionid, pageParameter);

            base.OnAppLinkRequestReceived(uri); //Base
        }

        /// <summary>
        /// Opens a section, or a detail item of it, on top of the current navigation stack. The
        /// section is resolved from its id through AppLogic and built by PageFactory. Nothing
        /// happens when the menu has no first page or the factory returns no page.
        /// </summary>
        public void OpenDeepLink(string sectionId, string pageParameter = "")
        {
            MenuConfiguration menuConfiguration = MenuFactory.Get(null);

            bool replaceMainPage = false;

            if (menuConfiguration.FirstPage != null)
            {
                Page mainPage = global::Microsoft.Maui.Controls.Application.Current.MainPage;
    
                // With no main page yet, a navigation page rooted at the menu's first page is
                // built. It is installed as MainPage only after the push is queued below.
                if (mainPage == null)
                {
                    mainPage = new BaseNavigationPage(menuConfiguration.FirstPage);
                    replaceMainPage = true;
                }

                AppSection appSection = AppLogic.Base.App.Logic.GetSection(sectionId);

                var newPage = PageFactory.Get(appSection);
                if (newPage != null)
                {
                    SectionItem sectionItem = new SectionItem(appSection);

                    if (!string.IsNullOrEmpty(pageParameter))
                    {
                        var contentItem = new ContentItem();
                        contentItem.IsAppLinkItem = true;
                        try
                        {
                            // A parameter that is not an integer leaves DataId at -1; the detail
                            // page is still opened.
                            contentItem.DataId = int.Parse(pageParameter); //Id
                        }
                        catch (Exception)
                        {
                            contentItem.DataId = -1;
                        }

                        var detailPage = PageFactory.GetDetailPage(appSection, contentItem);

                        // UI work is queued to the main thread in order: first the section's
                        // notification badge is cleared and the detail page is pushed, then the
                        // new main page is installed if one was built.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            IMenuModel menuModel = Microsoft.Maui.Controls.Application.Current.MainPage?.Navigation?.NavigationStack?.FirstOrDefault()?.BindingContext as IMenuModel;
                            menuModel?.ClearNotification(sectionItem);

                            await mainPage.Navigation.PushAsync(detailPage);
                        });

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (replaceMainPage) 
                                Microsoft.Maui.Controls.Application.Current.MainPage = mainPage;
                        });
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            // The root page of the current stack is expected to carry an
                            // IMenuModel as binding context; the badge is cleared only when it
                            // does.
                            IMenuModel menuModel = Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.NavigationStack.First().BindingContext as IMenuModel;
                            menuModel?.ClearNotification(sectionItem);

                            await mainPage.Navigation.PushAsync(newPage.Result);
                        });
                    }
                }
            }
        }

        protected void InitAppCenter()
        {
            IDeviceInfo deviceInfo = Interface.DeviceInfo;
            string nl = Environment.NewLine;

            // App Center calls this callback for each crash report. It attaches a "Device.info"
            // text with the app id, the device info string and the current culture, all read at
            // crash time.
            Crashes.GetErrorAttachments = (ErrorReport errorReport) => {
                return new ErrorAttachmentLog[] {
                    ErrorAttachmentLog.AttachmentWithText(
                        $"AppId:{nl}{AppLogic.Base.App.I.Config.AppId}{nl}{nl}" +
                        "Device info:" + nl + deviceInfo.GetDeviceInfo() +
                        nl + nl +
                        $"Device culture:{nl}{System.Globalization.CultureInfo.CurrentCulture}{nl}{nl}" +
                        "----------------------"
                        , "Device.info")
                };
            };
        }

		/// <summary>
		/// The order matters here. Crash attachments are set first, then config is initialised and
		/// the new config applied before Start builds the first page from it. Only after that are
		/// the start tasks launched.
		/// </summary>
		protected override void OnStart()
        {
            InitAppCenter();

            StartLogic logic = new StartLogic();
            logic.InitConfig();
            
            ConfigLoader config = new ConfigLoader();
            config.SetNewAppConfig();
            DependencyService.RegisterSingleton(ParentComRestClient.Create());
            
            Start();

	        System.Diagnostics.Debug.WriteLine("Device model: " + Interface.DeviceInfo.GetDeviceModel());
	        
	        // onboarding_done is 0 until onboarding has finished; while it is 0, most start tasks
	        // return at once.
	        bool inOnboarding = UserData.GetInt("onboarding_done", 0) == 0;
	        ExecuteStartTasks(inOnboarding);
        }

        protected override void OnSleep()
        {
        }

        protected async override void OnResume()
        {
            // An onboarding page that is on screen is told to resume before the start tasks run
            // again.
            if (Microsoft.Maui.Controls.Application.Current.MainPage is BaseNavigationPage)
            {
                if ((Microsoft.Maui.Controls.Application.Current.MainPage as BaseNavigationPage).CurrentPage is OnBoardingBasePage)
                    ((Microsoft.Maui.Controls.Application.Current.MainPage as BaseNavigationPage).CurrentPage as OnBoardingBasePage).Resume();
            }
	        
	        bool inOnboarding = UserData.GetInt("onboarding_done", 0) == 0;
	        ExecuteStartTasks(inOnboarding);

		}

		/// <summary>
		/// Applies the result of an online config load. A hard refresh shows a toast (except during
		/// onboarding), applies the new config and rebuilds MainPage on the main thread. The menu
		/// reload after the if runs right away, before that queued rebuild, against the page that
		/// is current at that moment.
		/// </summary>
		void CheckUpdateConfig()
        {
            ConfigLoader config = new ConfigLoader();

	        if (config.NeedsHardRefresh())
	        {
		        Device.BeginInvokeOnMainThread(async () =>
		        {
			        bool inOnboarding = UserData.GetInt("onboarding_done", 0) == 0;
			        
			        if (!inOnboarding)
			        {
				        try
				        {
					        var popup = new ToastPopUpPage(new Views.Models.Generic.ToastPopUpModel("Even geduld aub...\n\nDe app wordt bijgewerkt."));

					        Device.BeginInvokeOnMainThread(() =>
					        {
						        try
						        {
							        PopupNavigation.PushAsync(popup, true);
						        }
						        catch (Exception) {
                          
						        }
					        });
				        }
				        catch (Exception)
				        {
					
				        }
			        }

			        config.SetNewAppConfig();

			        StartLogic logic = new StartLogic();

			        Microsoft.Maui.Controls.Application.Current.MainPage = logic.GetFirstPage(false);
		        });
	        }
            var rootPage = (Application.Current.MainPage as Velrivel.Views.Pages.Base.BaseNavigationPage)?.RootPage;
            BaseMenuPage menuPage = rootPage as BaseMenuPage;
			// The menu slider is reloaded only when the mobile app config changed; ReloadConfig
			// below runs on every call.
			if (config.CheckIfMobileAppConfigChanged())
                (menuPage?._menuModel as Velrivel.Models.MenuModel)?.LoadMenuSlider();
            
	        menuPage?._menuModel?.ReloadConfig();

        }
        

	    /// <summary>
	    /// Returns the inner task of the async lambda. Awaiting the StartNew result only waits
	    /// until the lambda reaches its first await, here the 300 ms delay.
	    /// </summary>
	    private async Task<Task> StartAppConfigOnlineTask()
	    {
		    Task task = await Task.Factory.StartNew(async () =>
		    {
			    await Task.Delay(300);

			    ConfigLoader configLoader = new ConfigLoader(); //load appconfig
			    
			    string testAppId = AppLogic.Base.App.Logic.GetValue("TestAppId", null);
			    // A stored TestAppId switches loading to that test app's config, which becomes the
			    // current config, and the id is stored again. The value must parse as an integer;
			    // Convert.ToInt32 throws otherwise.
			    if (!string.IsNullOrEmpty(testAppId))
			    {
				    configLoader.LoadTestApp(Convert.ToInt32(testAppId), appconfig =>
				    {
					    AppLogic.Base.App.I.Config = appconfig;
					    AppLogic.Base.App.Logic.SetValue("TestAppId", testAppId);
					    CheckUpdateConfig();
				    });
			    }
			    else
			    {
				    configLoader.LoadAppConfigOnline(() => CheckUpdateConfig(), true);
			    }

				System.Diagnostics.Debug.WriteLine("task appconfig end " + DateTime.Now.ToString());
			});

		    return task;
	    }

	    /// <summary>
	    /// Each task is started with StartNew on an async lambda, so each await returns as soon as
	    /// that lambda reaches its first await. Tasks therefore start one after another and then
	    /// run side by side, with the delays setting when each does its work. A lambda with no
	    /// await, as in task8, runs to the end before the next task starts.
	    /// </summary>
	    private async void ExecuteStartTasks(bool inOnboarding = false)
	    {

		    var task0 = await Task.Factory.StartNew(async () =>
		    {
			    // During onboarding the lambda returns before its delay, so this step does no work
			    // and the next task starts at once.
			    if (inOnboarding) return;
			    await Task.Delay(50);

				UsersGroupsModel.I.GetLoginGroups();

				System.Diagnostics.Debug.WriteLine("task LoginGroups end " + DateTime.Now.ToString());
			});
		    
		    var task1 = await Task.Factory.StartNew(async () =>
		    {
				if (inOnboarding) return;
				await Task.Delay(150);

				UsersGroupsModel.I.GetAccountInfo();

				System.Diagnostics.Debug.WriteLine("task accountInfo end " + DateTime.Now.ToString());
			});

			var task2 = await StartAppConfigOnlineTask();
			
			var task3 = await Task.Factory.StartNew(async () =>
			{
				if (inOnboarding) return;
				await Task.Delay(1000);

				PollLoader.CheckForActivePoll(Microsoft.Maui.Controls.Application.Current.MainPage.Navigation);
				System.Diagnostics.Debug.WriteLine("task poll end " + DateTime.Now.ToString());
			});
			
			var task5 = await Task.Factory.StartNew(async () =>
			{
				if (inOnboarding) return;
				await Task.Delay(100);

				NotificationItemLoader.GetStartupNotification();

				System.Diagnostics.Debug.WriteLine("task notification end " + DateTime.Now.ToString());
			});
			
			var task6 = await Task.Factory.StartNew(async () =>
			{
				if (inOnboarding) return;
				await Task.Delay(500);

				UserPushSettingsLoader.GetUserSettings();

				System.Diagnostics.Debug.WriteLine("task notification end " + DateTime.Now.ToString());
			});

			var task7 = await Task.Factory.StartNew(async () =>
			{
				// Lesson schedules, usage logging, branch restore and push registration have no
				// onboarding check and run on every start and resume.
				await Task.Delay(700);

				LessonScheduleLoader.GetLessonSchedules();

				System.Diagnostics.Debug.WriteLine("task lessonSchedule end " + DateTime.Now.ToString());
			});

			var task8 = await Task.Factory.StartNew(async () =>
			{
				try
				{
					UsageStats.I.AddAppLogMessage(UsageStats.MESSAGE_APPSTART, "", "");
				}
				catch (Exception)
				{
					System.Diagnostics.Debug.WriteLine("ERROR Logging usagestats");
				}
			});

			var task9 = await Task.Factory.StartNew(async () =>
			{
				if (inOnboarding) return;

				System.Diagnostics.Debug.WriteLine("deeplink task start " + DateTime.Now.ToString());

				await Task.Delay(200);

				// Notification deep links are read from local data only on Android.
				if (Device.RuntimePlatform == Device.Android)
					DoDeeplinkLogic();

				string debugString = Velrivel.AppLogic.Base.App.LocalData.GetStringWithoutPrefix("alert_debug_string", "");
				if (!string.IsNullOrEmpty(debugString))
				{
					Device.BeginInvokeOnMainThread(() => { });
				}

				System.Diagnostics.Debug.WriteLine("deeplink task start " + DateTime.Now.ToString());
			});

			var task10 = await Task.Factory.StartNew(async () =>
			{
				if (inOnboarding) return;
				await Task.Delay(500);

				System.Diagnostics.Debug.WriteLine("Rating task start " + DateTime.Now.ToString());

				// The rating prompt needs the AppAskForRating setting. A stored num_ratings of -1
				// means no prompt at all.
				bool askRating = AppLogic.Base.App.Logic.GetBoolValue(Velrivel.AppLogic.Base.Settings.AppAskForRatingSetting);

				if (!askRating)
				{
					System.Diagnostics.Debug.WriteLine("Ask for rating not enabled " + DateTime.Now.ToString());
					return;
				}

				int numRating = Velrivel.AppLogic.Base.App.LocalData.GetIntWithoutPrefix("num_ratings", 0);

				if (numRating == -1) return; //Already rated

				// Each start or resume adds one to the counter until it reaches 4. From 0, runs
				// one to four store 1 to 4 and return, and the fifth run prompts. Every later run
				// prompts too, until the user agrees to rate, which stores -1.
				if (numRating < 4)
				{
					numRating++;
					Velrivel.AppLogic.Base.App.LocalData.SetIntWithoutPrefix("num_ratings", numRating);
					return;
				}

				Device.BeginInvokeOnMainThread(async () =>
				{
					var translation = TranslationDictionary.Translation;

					// On Android the user confirms in an alert before the rating request; on iOS
					// it is requested directly.
					if (Device.RuntimePlatform == Device.Android)
					{
						bool res = await Application.Current.MainPage.DisplayAlert(translation["ask_app_rating_title"], translation["ask_app_rating"], translation["generic_ok"], translation["generic_cancel"]);

						if (res)
						{
							Velrivel.AppLogic.Base.App.LocalData.SetIntWithoutPrefix("num_ratings", -1);
							Interface.Device.AskForRating();
						}
					}

					if (Device.RuntimePlatform == Device.iOS)
					{
						Interface.Device.AskForRating();
					}

				});
			});

			var task11 = await Task.Factory.StartNew(async () =>
			{
				// A stored branch id is turned back into a Branch by loading the branch list and
				// matching on ContribId. If no branch matches, SelectedBranch is set to null; an
				// empty or missing list leaves it unchanged.
				int? selectedBranch = Velrivel.AppLogic.Base.App.BranchData.GetSelectedBranchIdInt();
				if (selectedBranch.HasValue)
				{
					MobileCMSServiceReference.MobileCMSServiceClient client = Velrivel.AppLogic.WcfClient.Get();
					CategoryData categoryData = new CategoryData(ContentType.Branches);

					ContribItemLoader.GetContribItems(categoryData, string.Empty, null, list =>
					{
						List<Branch> branches = list as List<Branch>;
						if (branches == null || branches.Count == 0) return;

						Branch branch = branches.FirstOrDefault(b => b.ContribId == selectedBranch.Value);
						Velrivel.AppLogic.Base.App.BranchData.SelectedBranch = branch;
					}, false);
				}
			});

			var task12 = await Task.Factory.StartNew(async () =>
			{
				// Push registration is sent 2.5 seconds after this task starts, the latest of the
				// start tasks.
				await Task.Delay(2500);

				PushHelper.SendRegistrationToAppServer();
			});

            Task[] tasks = { task0, task1, task2, task3, task5, task6, task7, task8, task9, task10, task11, task12 };
		}

		/// <summary>
		/// Turns notification data saved in local storage into a deep link after a 1.5 second
		/// delay. A pending deeplink_pi flag opens the PublicInformation section. Otherwise a
		/// stored section id opens that section with the content id, and a content id alone opens
		/// it in the News section. Each link is confirmed by the user through AlertAndOpenDeeplink.
		/// </summary>
		public async void DoDeeplinkLogic()
		{
			var task = await Task.Factory.StartNew(async () =>
			{
				await Task.Delay(1500);

				App app = global::Microsoft.Maui.Controls.Application.Current as App;
				bool showAlert = true;

				int showPI = AppLogic.Base.App.LocalData.GetIntWithoutPrefix("deeplink_pi", 0);
				if (showPI == 1)
				{
					showAlert = false;
					// The flag and section id are cleared before the section id is read below, so
					// a pending PI link keeps the stored section id from opening too.
					AppLogic.Base.App.LocalData.SetIntWithoutPrefix("deeplink_pi", 0);
					AppLogic.Base.App.LocalData.SetStringWithoutPrefix("notification_sectionid", "");

					Device.BeginInvokeOnMainThread(() =>
					{
						AppSection section = AppLogic.Base.App.Logic.GetSection(ContentType.PublicInformation);
						
						if (section != null)
						{
							AppLogic.Base.App.LocalData.SetStringWithoutPrefix("notification_icon_sectionid", section.Id);
							AlertAndOpenDeeplink(section.Name, section.Id, "");
						}
					});
				}

				string sectionId = AppLogic.Base.App.LocalData.GetStringWithoutPrefix("notification_sectionid", "");
				string contentId = AppLogic.Base.App.LocalData.GetStringWithoutPrefix("notification_contentid", "");

				if (!string.IsNullOrEmpty(sectionId))
				{
					//deeplink to section
					showAlert = false;

					Device.BeginInvokeOnMainThread(() =>
					{
						AppSection section = AppLogic.Base.App.Logic.GetSection(sectionId);
						
						if (section != null)
							AlertAndOpenDeeplink(section.Name, section.Id, contentId);
					});
				}
				else if (!string.IsNullOrEmpty(contentId))
				{
					//deeplink to news item
					showAlert = false;

					AppSection newsSection = AppLogic.Base.App.Logic.GetSection(ContentType.News);

					if (newsSection != null)
					{
						Device.BeginInvokeOnMainThread(() =>
						{
							AlertAndOpenDeeplink(newsSection.Name, newsSection.Id, contentId);
						});
					}
				}


				// The stored ids are cleared on every run, so a notification is acted on once even
				// when its section no longer exists.
				AppLogic.Base.App.LocalData.SetStringWithoutPrefix("notification_sectionid", "");
				AppLogic.Base.App.LocalData.SetStringWithoutPrefix("notification_contentid", "");

				// When no deep link was found, the last notification's text, if any, is shown as a
				// plain alert instead. It is then cleared so it is not shown twice.
				if (showAlert)
				{
					var translation = TranslationDictionary.Translation;
					string alert = AppLogic.Base.App.LocalData.GetStringWithoutPrefix("last_notification_alert", "");

					Device.BeginInvokeOnMainThread(() =>
					{
						if (!string.IsNullOrEmpty(alert)) 
							MainPage.DisplayAlert(translation["push_received"], alert, translation["generic_ok"]);
					});
				}

				AppLogic.Base.App.LocalData.SetStringWithoutPrefix("last_notification_alert", "");
			});

		}

		private async void AlertAndOpenDeeplink(string sectionName, string sectionId, string contentId, string message = "")
		{
			App app = global::Microsoft.Maui.Controls.Application.Current as App;

			var translation = TranslationDictionary.Translation; 
			// The push_received_message translation is used as a format string with the section
			// name as {0}; only OK opens the link.
			bool resOK = await MainPage.DisplayAlert(translation["push_received"], string.Format(translation["push_received_message"], sectionName), translation["generic_ok"], translation["generic_cancel"]);

			if (resOK) app.OpenDeepLink(sectionId, contentId);
		}
	}
}
