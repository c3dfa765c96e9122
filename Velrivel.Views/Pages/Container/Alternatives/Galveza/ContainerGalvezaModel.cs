/*
 * Drives the Galveza container onboarding carousel. ContentViews holds the pages, CarouselPosition
 * indexes the page shown, and NextAsync and BackAsync move that index by one and update
 * CurrentContentView. A search appends a ResultView once, shows a placeholder, advances, and later
 * fills AppItems from the service callback. Setting SelectedAppItem starts SelectedApp, which
 * requests the container icon (its callback appends a SetupAppView), advances, and then finalizes
 * the choice. Finalizing compares the chosen AppId with the locally stored selected_container_apps
 * list. A known app can be reloaded and started after the user confirms; for any other app,
 * ContainerLogic is constructed for the item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;
using Velrivel.AppLogic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using MobileCMS_DTO.Objects;
using System.Windows.Input;
using System.Threading.Tasks;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Content;
using Microsoft.Maui.Graphics;
using System.Collections.ObjectModel;
using MobileCMSServiceReference;
using Velrivel.Views.Models.Container;
using Velrivel.Views.Helper;
using ConfigLoader = Velrivel.AppLogic.Base.ConfigLoader;


namespace Velrivel.Views.Pages.Container.Alternatives.Galveza
{
    /// <summary>
    /// View model for the Galveza container flow: a carousel that starts on a welcome view and an
    /// option view, then gains result and setup views as the user searches and picks an app.
    /// </summary>
    public class ContainerGalvezaModel : ContainerBaseModel
    {
        private ObservableCollection<ContentViewItem> _contentViews;
        public ObservableCollection<ContentViewItem> ContentViews { get { return _contentViews; } set { Set(ref _contentViews,  value);} }
        
        private List<ContainerItem> _appItems;
        public List<ContainerItem> AppItems { get => _appItems; set { Set(ref _appItems, value); } }

        private ContentViewItem _currentContentView;
        public ContentViewItem CurrentContentView { get => _currentContentView; set { Set(ref _currentContentView, value); } }

        private ContainerItem _selectedAppItem;
        /// <summary>
        /// The setter starts SelectedApp without waiting for it. SelectedApp later sets this
        /// property back to null, which calls SelectedApp again, and that call returns at its null
        /// guard.
        /// </summary>
        public ContainerItem SelectedAppItem { get => _selectedAppItem; set { Set(ref _selectedAppItem, value); SelectedApp(value); } }

        /// <summary>
        /// Each read of this property builds a new Command instance.
        /// </summary>
        public Command AppearingCommand { get { return new Command(async () => await AppearingAsync()); } }
        public Command AppearingIconSelectCommand { get; set; }

        public Command NextCommand { get; set; }
        public Command ScanCommand { get; set; }

        public Command SearchCommand { get; set; }
        public Command BackCommand { get; set; }


        private string _nextButtonText;
        public string NextButtonText { get => _nextButtonText; set { Set(ref _nextButtonText, value); } }

        private string _scanButtonText;
        public string ScanButtonText { get => _scanButtonText; set { Set(ref _scanButtonText, value); } }
        public ImageSource NextImageButton { get; set; }
        public ImageSource QRCodeImageButton { get; set; }
        /// <summary>
        /// These four texts are looked up by key in the app settings. Each is null when AppSettings
        /// is null or has no entry for that key.
        /// </summary>
        public string WelcomeTitle => App.I.Config.AppSettings?.FirstOrDefault(x => x.Key == "WelcomeTitle")?.Value;
        public string WelcomeIntro => App.I.Config.AppSettings?.FirstOrDefault(x => x.Key == "WelcomeIntro")?.Value;
        public string SearchTitle => App.I.Config.AppSettings?.FirstOrDefault(x => x.Key == "SearchTitle")?.Value;
        public string SearchIntro => App.I.Config.AppSettings?.FirstOrDefault(x => x.Key == "SearchIntro")?.Value;

        public bool SearchableApps { get; set; }
        /// <summary>
        /// This is the index into ContentViews of the page being shown. It raises no change
        /// notification; NextAsync and BackAsync keep it in step with CurrentContentView.
        /// </summary>
        public int CarouselPosition { get; set; }
        public int MaxCarouselViews { get; set; }


        public ContainerGalvezaModel(INavigation navigation) : base(navigation, -1)
        {
            ContentViews = new ObservableCollection<ContentViewItem>();

            SearchableApps = false;

            NextButtonText = Translation["container_scan_unavailable"];
            ScanButtonText = Translation["container_scan_available"];

            NextImageButton = GetSVG("icon_search.svg");
            QRCodeImageButton = GetSVG("icon_qr.svg");

            NextCommand = new Command(async () => await NextAsync());
            ScanCommand = new Command(async () => await ScanAsync());
            SearchCommand = new Command(async () => await SearchAsync());
            BackCommand = new Command(async () => await BackAsync());

            // The carousel starts with two pages: index 0 is StartView and index 1 is OptionView.
            // SearchAsync and SelectedApp append later pages after these.
            ContentViews.Add(new ContentViewItem() { ViewableContentItem = new StartView() });
            ContentViews.Add(new ContentViewItem() { ViewableContentItem = new OptionView() });

            CurrentContentView = ContentViews[0];
            CarouselPosition = 0;

            GenericOrText = Translation["generic_or"].ToUpper();
            StartButtonText = Translation["continue_container"].ToUpper();

            ChooseAppText = Translation["welkom_text_inapp_choose_app"];
            TitleText = Translation["welkom_text_inapp_galveza"];
            SubtitleText = Translation["welkom_subtitletext_galveza"];

            OptionTitle = Translation["search_find_title"];
            OptionSubtitle = Translation["search_text_intro_find_short"];

            SearchDividerColor = Color.FromHex("#DDDDDD");
            LogoImage = GetPng("galveza_header.png");
            ButtonColor = Color3;
        }

        private async Task AppearingAsync()
        {
        }

        private async Task ScanAsync()
        {
            // On iOS the scan starts directly. On other platforms the Android camera permission is
            // requested first, and the scan runs only from the callback when it is granted.
            if(DeviceInfo.Platform == DevicePlatform.iOS)
            {
                await GalvezaScanCode();
            }
            else DependencyService.Get<IRequestPermission>().Request("android.permission.CAMERA", async (result) =>
            {
                if (!result){return;}
                await GalvezaScanCode();
            });
        }

        private async Task GalvezaScanCode()
        {
        }




        private async Task SearchAsync()
        {
            // The ResultView is added only on the first search, so repeated searches reuse the
            // same page. For example, a first search from OptionView gives [Start, Option,
            // Result], and NextAsync moves the position from 1 to 2.
            if (!ContentViews.Any(x => x.ViewableContentItem is ResultView))
            {
                var result2 = new ContentViewItem() { ViewableContentItem = new ResultView() };
                ContentViews.Add(result2);
            }

            // This placeholder is shown while the service call runs. Its AppId of -1 makes
            // SelectedApp ignore a tap on it.
            AppItems = new List<ContainerItem> { new ContainerItem { Name = "Bezig met zoeken...", AppId = -1 } };

            await NextAsync();
            // The carousel advances first. After the short delay, the search request is sent.
            await Task.Delay(200);
            await SearchAppAsync();
        }

        private async Task SearchAppAsync()
        {
            var wcf = WcfClient.Get();
            // A handler is attached to each client returned by WcfClient.Get. The results arrive
            // here asynchronously and replace AppItems.
            wcf.SearchForContainerAppsCompleted += (sender, e) =>
            {
                var containerItems = new List<ContainerItem>();

                // On a service error the list shows a single no-results entry with AppId -1, which
                // cannot be selected.
                if (e.Error != null)
                {
                    containerItems.Add(new ContainerItem { Name = Translation["container_no_results"], AppId = -1 });
                    AppItems = containerItems;
                    return;
                }

                if (e.Result != null && e.Result.AppList != null && e.Result.AppList.Any())
                {
                    foreach (var app in e.Result.AppList)
                    {
                        var container_item = new ContainerItem();

                        container_item.Name = app.Name;
                        container_item.AppId = app.AppId;
                        container_item.Location = app.Location;
                        // Each app gets a primary icon URI and a fallback icon URI for the same
                        // file name. The two differ in the flag passed to GetContainerFile and in
                        // whether the app or only its AppId is passed.
                        container_item.Image = ImageSource.FromUri(new Uri(ContainerFileHelper.GetContainerFile(app, "app_icon@2x.png", true)));
                        container_item.FallbackImage = ImageSource.FromUri(new Uri(ContainerFileHelper.GetContainerFile(app.AppId, "app_icon@2x.png", false)));
                        containerItems.Add(container_item);
                    }
                }

                // An empty or missing AppList also ends as the single unselectable no-results
                // entry.
                if (containerItems.Count < 1)
                {
                    containerItems.Add(new ContainerItem { Name = Translation["container_no_results"], AppId = -1 });
                }

                AppItems = containerItems;
            };

            var wcf_request = new SearchForContainerAppsRequest();

            string containerFilterOnSettingValue;
            // When ContainerFilterOnSetting is configured, its value is sent as a setting key with
            // the value "1". Without it, the request carries no Settings.
            if (!string.IsNullOrEmpty(containerFilterOnSettingValue = DataHelper.GetAppConfigSetting("ContainerFilterOnSetting")))
            {
                wcf_request.Settings = new Dictionary<string, string>() { { containerFilterOnSettingValue, "1" } };
            }

            // This returns without waiting; the result is handled by the Completed handler above.
            wcf.SearchForContainerAppsAsync(wcf_request);
        }



        private string _appName;
        public string AppName { get => _appName; set { Set(ref _appName , value); } }

        private ContainerItem AppItem { get; set; }

        private async Task SelectedApp(ContainerItem item)
        {
            // Placeholder and no-results entries use negative AppIds and are skipped here, as is
            // the null written back at the end of this method.
            if (item == null || item.AppId < 0) { return; }

            AppItem = item;
            AppName = AppItem.Name;

            // As shown, FinalContentView returns true, so FinalizeAppItemAsync runs after every
            // accepted selection.
            var proceed = FinalContentView();

            
            await Task.Delay(200);
            // NextAsync reads ContentViews at the next index, so the SetupAppView appended by the
            // icon callback has to be present by the time this call runs.
            await NextAsync();
            
            // Clearing the selection lets the same item be picked again.
            SelectedAppItem = null;

            if (proceed)
            {
                await FinalizeAppItemAsync();
            }
        }

        public string GenericOrText { get; set; }
        public string ChooseAppText { get; set; }
        public string TitleText { get; set; }
        public string SubtitleText { get; set; }

        public string OptionTitle { get; set; }
        public string OptionSubtitle { get; set; }

        public string StartButtonText { get; set; }

        private bool FinalContentView()
        {
            // The item's icon is replaced with the local "app_icon" image before the container
            // icon is requested.
            AppItem.Image = ImageSource.FromFile("app_icon");
            
            Interface.ContainerLogic.SetContainerIcon(AppItem.AppId, AppItem.Name, () =>
            {
                // The SetupAppView is appended at most once, even if the callback fires for
                // several selections.
                if (!ContentViews.Any(x => x.ViewableContentItem is SetupAppView))
                {
                    var result2 = new ContentViewItem { ViewableContentItem = new SetupAppView() };
                    ContentViews.Add(result2);
                }
            });
         
            return true;
        }

        private ContainerApp ContainerApp { get; set; }

        private async Task FinalizeAppItemAsync()
        {
            // For test apps the stored entry uses TestAppId and appends " (Test)" to the name. The
            // duplicate check below therefore compares that id.
            ContainerApp = new ContainerApp()
            {
                AppId = AppItem.IsTestApp ? AppItem.TestAppId : AppItem.AppId,
                Location = AppItem.Location,
                LoadIconsFromBlob = AppItem.LoadIconsFromBlob,
                Name = AppItem.IsTestApp ? AppItem.Name + " (Test)" : AppItem.Name
            };

            // An empty or whitespace stored value leaves the list null, so the app is treated as
            // not yet set up.
            var currentApps = App.LocalData.GetStringWithoutPrefix("selected_container_apps", string.Empty);
            List<ContainerApp> currentContainerApps = null;
            if (!string.IsNullOrWhiteSpace(currentApps))
            {
                var serializer = new ObjectSerializer(typeof(List<ContainerApp>));
                currentContainerApps = serializer.DeserializeObject<List<ContainerApp>>(currentApps);
            }

            if (currentContainerApps != null && currentContainerApps.Any(x => x.AppId == ContainerApp.AppId))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Answering yes reloads the config and starts the app; an exception during the
                    // reload starts the failure path through StartApp(false). Answering no clears
                    // the selection and moves the carousel back one page.
                    if (await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["container_already_setup"], Translation["generic_yes"], Translation["generic_no"]))
                    {
                        try
                        {
                            await ContinueLoadingConfig();
                        }
                        catch (Exception)
                        {
                            StartApp(false);
                        }
                    }
                    else
                    {
                        SelectedAppItem = null;
                        await BackAsync();
                    }
                });
            }
            else
            {
                new Velrivel.Views.Logic.ContainerLogic(AppItem);
            }
        }

        private async Task ContinueLoadingConfig()
        {
            // A test app's config comes directly from AppItem.Object, and the app is registered
            // before starting. Other apps load their config through ConfigLoader, and its boolean
            // result decides between starting and the failure path.
            if(AppItem.IsTestApp)
            {
                 App.I.Config = (AppConfig)AppItem.Object;
                 ConfigLoader.AddContainerApp(ContainerApp);
                 StartApp();
                return;
            }  
            StartApp(await new ConfigLoader().LoadContainerConfig(ContainerApp));
        }

        private void StartApp(bool configLoaded = true)
        {
            // On failure the carousel moves back one page, then an alert shows the setup failure.
            // Nothing is started.
            if (!configLoaded)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await BackAsync();
                    await Application.Current.MainPage.DisplayAlert(string.Empty, TranslationDictionary.Translation["container_setup_failed"], TranslationDictionary.Translation["pi_ok"]);
                });
                return;
            }

            // Any exception from usage logging is swallowed, so logging cannot stop the app from
            // starting.
            try
            {
                UsageStats.I.AddAppLogMessage(UsageStats.MESSAGE_INAPP_INSTALLAPP, string.Empty);
            }
            catch (Exception)
            {
            }

          

            Device.BeginInvokeOnMainThread(() =>
            {
                StartLogic startLogic = new StartLogic();
                // IsContainer is set before GetFirstPage runs, and the new page replaces MainPage
                // on the UI thread.
                App.Logic.IsContainer = true;
                Application.Current.MainPage = startLogic.GetFirstPage(false);
            });

            if (Device.RuntimePlatform.Equals("Android"))
            {
             
                // On Android the container icon is requested again, with an empty callback.
                Interface.ContainerLogic.SetContainerIcon(AppItem.AppId, AppItem.Name, () =>
                {

                });
            }
        }
        
        private async Task NextAsync()
        {
            // The index is not range-checked. A caller must make sure a page exists at the next
            // index, or the collection indexer throws ArgumentOutOfRangeException.
            CarouselPosition++;
            CurrentContentView = ContentViews[CarouselPosition];
        }

        private async Task BackAsync()
        {
            // Calling this at position 0 gives index -1, which throws; callers must only go back
            // from later pages.
            CarouselPosition--;
            CurrentContentView = ContentViews[CarouselPosition];
        }
    }
}
