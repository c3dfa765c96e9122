/*
 * Lists saved container apps, lets the user add one by scanning a QR code, and switches the
 * running app to the one the user picks. Add_Clicked asks for camera permission on Android and
 * then calls ScanCode, which pushes a scanner page and hands each scan result to QRScannerLogic. A
 * usable result closes the scanner and opens either the icon selection page or the setup page.
 * Picking an app moves it to the front of the stored list, applies its saved or freshly downloaded
 * config, replaces the main page and reloads the users-and-groups model.
 */
using System;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Container;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace Velrivel.Views.Pages.Container
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QRAppOverViewPage : ContentPage
    {
        QRAppOverViewModel model;
        ZXingScannerPage scanPage;
        bool IsSchool;

        public QRAppOverViewPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            model = new QRAppOverViewModel(Navigation);
            BindingContext = model;
            Resources = new ContainerResources();
            // IsSchool is only ever set here, so every other app type keeps the default false and
            // gets the generic button label.
            if (App.I.Config.AppType == AppType.QuickQRForSchool) {
                IsSchool = true;
            }
            button.Text = IsSchool ? model.Translation["appmanager_add_new_school_title"] : model.Translation["appmanager_add_new_app_title"];
        }

        async void Add_Clicked(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == Device.Android) {
                // Scanning starts only when the callback reports the permission as granted; a
                // denial does nothing, with no message.
                DependencyService.Get<IRequestPermission>().Request("android.permission.CAMERA", async (x) => {
                    if (x) {
                        await ScanCode();
                    }
                });
            } else {
                await ScanCode();
            }
        }

        async System.Threading.Tasks.Task ScanCode()
        {
            // All setup is queued to the main thread, so the task returned by ScanCode can finish
            // before the scanner page has been pushed.
            Device.BeginInvokeOnMainThread(async () => {
                scanPage = new ZXingScannerPage();
                // The local copy keeps the callbacks tied to this scanner instance, even if a
                // later scan assigns a new page to the field.
                var page = scanPage;
                var qrscanner = new QRScannerLogic();
                qrscanner.Scanned = false;
                scanPage.OnScanResult += (Result result) => {
                    qrscanner.ScannedQRCode(obj => {
                        if (obj != null) {
                            #region success
                            Device.BeginInvokeOnMainThread(async () => {
                                // OnScanResult can fire several times. Checking and clearing
                                // IsScanning lets only the first good result pop the scanner and
                                // push a page; later results return early.
                                if (!page.IsScanning) return;
                                page.IsScanning = false;
                                await Navigation.PopAsync();
                                // If an icon already exists for the AppId, the user picks one.
                                // Otherwise the default app_icon image is set, and the setup page
                                // is pushed only after the container icon has been stored.
                                if (Interface.ContainerLogic.CheckIfIconExist(obj.AppId)) {
                                    await Navigation.PushAsync(new ContainerIconSelectPage(obj));
                                } else {
                                    obj.Image = ImageSource.FromFile("app_icon");
                                    Interface.ContainerLogic.SetContainerIcon(obj.AppId, () => {
                                        Navigation.PushAsync(new ContainerSetupAppPage(obj));
                                    });
                                }
                            });
                            #endregion
                        } else {
                            #region error
                            // Failed results are not guarded by IsScanning, so each null result
                            // from the scanner logic shows its own alert.
                            var model = new Velrivel.Models.BaseModel();
                            Device.BeginInvokeOnMainThread(async () => {
                                await Application.Current.MainPage.DisplayAlert(string.Empty, model.Translation["qrcode_error"], model.Translation["generic_ok"]);
                            });
                            #endregion
                        }
                    }, result);
                };
                await Navigation.PushAsync(scanPage);
            });            
        }

        void CollectionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ContainerItem selection = e.CurrentSelection.FirstOrDefault() as ContainerItem;
            if (selection != null) {
                var configLoader = new ConfigLoader();
                AppConfig config = null;
                // A positive TestAppId takes priority, so the saved config for the test app is
                // loaded instead of the production one.
                if (selection.TestAppId > 0) {
                    config = configLoader.LoadSavedAppConfig(selection.TestAppId);
                } else {
                    config = configLoader.LoadSavedAppConfig(selection.AppId);
                }
                //order selected APP on top in list.
                string containerAppsJson = App.LocalData.GetStringWithoutPrefix("selected_container_apps", "");
                // If nothing is stored, the list is not reordered. For example, a stored list [A,
                // B, C] with C selected is saved as [C, A, B].
                if (!String.IsNullOrEmpty(containerAppsJson)) {
                    var obj = new Core.PCL.Serializer.ObjectSerializer(typeof(System.Collections.Generic.List<ContainerApp>));
                    System.Collections.Generic.List<ContainerApp> apps = obj.DeserializeObject<System.Collections.Generic.List<ContainerApp>>(containerAppsJson);
                    ContainerApp app = apps.Find(x => x.AppId == selection.AppId);
                    System.Collections.Generic.List<ContainerApp> selected = new System.Collections.Generic.List<ContainerApp> { app };
                    foreach (ContainerApp ap in apps) {
                        if (ap != app) {
                            selected.Add(ap);
                        }
                    }
                    ConfigLoader.SerializeAppIds(selected);
                }
                //load config if neccessary and set icon
                if (selection.AppId != config.AppId && ShouldLoadAppConfigOnline(config)) {
                    // The selected AppId is written into the current config before the online load
                    // starts. This branch runs only when the saved config belongs to a different
                    // app and ShouldLoadAppConfigOnline allows overwriting.
                    App.I.Config.AppId = selection.AppId;
                    configLoader.LoadAppConfigOnline(() => {
                        // After the download, the saved config is read again for the production
                        // AppId, and the same steps as the offline branch follow.
                        config = configLoader.LoadSavedAppConfig(selection.AppId);
                        App.I.Config = config;
                        Interface.ContainerLogic.SetContainerIcon(config.AppId, null);
                        var startLogic = new StartLogic();
                        Application.Current.MainPage = startLogic.GetFirstPage(false);
                        Models.Content.UsersGroupsModel.I.Release();
                        Models.Content.UsersGroupsModel.ReloadUsersGroupsModel();
                    }, true);
                } else {
                    App.I.Config = config;
                    Interface.ContainerLogic.SetContainerIcon(config.AppId, null);
                    var startLogic = new StartLogic();
                    Application.Current.MainPage = startLogic.GetFirstPage(false);
                    Models.Content.UsersGroupsModel.I.Release();
                    Models.Content.UsersGroupsModel.ReloadUsersGroupsModel();
                }
            }
        }

        /// <summary>
        /// Returns false when DontOverwriteAppConfig is "1" or TestAppId parses to a positive
        /// number. For example, TestAppId "12" gives false, while "0", "abc" or a missing key gives
        /// true.
        /// </summary>
        bool ShouldLoadAppConfigOnline(AppConfig config)
        {
            //Don't overwrite config of app with ID if "DontOverwriteAppConfig" setting is set to "1"
            KeyValue dontOverwriteSetttings = config.AppSettings.FirstOrDefault(x => x.Key == "DontOverwriteAppConfig");
            if (dontOverwriteSetttings != null && dontOverwriteSetttings.Value == "1") {
                return false;
            }
            //Don't overwrite TestApp Config if "TestAppId" has been setted in App. Its only for overwriting the production app config.
            KeyValue testSettings = config.AppSettings.FirstOrDefault(x => x.Key == "TestAppId");
            // When the key is missing, testSettings?.Value is null, and TryParse then returns
            // false.
            if (Int32.TryParse(testSettings?.Value, out int appId)) {
                if (appId > 0) {
                    return false;
                }
            }
            return true;
        }
    }
}
