/*
 * Shared view model for the container pages. It exposes welcome texts taken from the app settings,
 * with translation fallbacks, plus flags, fonts, images and commands that push container pages on
 * the given navigation. Scanning starts with EnableScanCommand, which creates a new QRScannerLogic
 * and turns ScanEnabled on. Detection results that reach AlternativeDetectionFinishedCommand then
 * go to DetectionFinished. That method only acts while a scanner exists and has not yet scanned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BarcodeScanning;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using Velrivel.Views.Pages.Container;
using Microsoft.Maui.Controls;
using ZXing;

namespace Velrivel.Views.Models.Container
{
    /// <summary>
    /// Model of the container pages: the welcome, search, scan, icon select and setup pages of the
    /// app that holds other apps. Step is the onboarding step the page shows (-1: none).
    /// </summary>
    public class ContainerBaseModel : Velrivel.Models.BaseModel
    {
        private bool _scanEnabled;
        /// <summary>
        /// Stays null until EnableScanCommand runs. Each enable creates a new instance, so the
        /// state of an earlier scanner no longer applies.
        /// </summary>
        private QRScannerLogic _scanner;

        public int Step { get; }

        public List<ContainerItem> Items { get; set; }

        /// <summary>
        /// A missing AppSettings list or key gives null, and the label properties below then fall
        /// back to a translation.
        /// </summary>
        public string WelcomeTitle => App.I.Config.AppSettings?.FirstOrDefault(x => x.Key == "WelcomeTitle")?.Value;
        public string WelcomeIntro => App.I.Config.AppSettings?.FirstOrDefault(x => x.Key == "WelcomeIntro")?.Value;

        /// <summary>
        /// Example: a WelcomeTitle that is null or empty shows the welkom_text_inapp_gym
        /// translation instead.
        /// </summary>
        public string LabelTitle => string.IsNullOrEmpty(WelcomeTitle) ? Translation["welkom_text_inapp_gym"] : WelcomeTitle;
        public string Label => string.IsNullOrEmpty(WelcomeIntro) ? Translation["welkom_text_inapp_long"] : WelcomeIntro;
        public string ContinueText => Translation["GA VERDER"];

        public bool IsValdeZoApp => App.Logic.GetBoolValue("IsValdeZoApp");
        public bool IsSmartComRedesign => App.Logic.GetBoolValue("IsSmartComRedesign");
        public bool IsQuasaToRedesign => App.Logic.GetBoolValue("IsQuasaToRedesign");
        public bool IsCyterenApp => App.Logic.GetBoolValue("IsCyterenApp");
        public bool IsBrirenorApp => App.Logic.GetBoolValue("IsBrirenorApp");
        public bool IsCalveDorApp => App.Logic.GetBoolValue("IsCalveDorApp");

        public string HeadFont => App.Settings.HeadFont;
        public string BodyFont => App.Settings.BodyFont;

        public ImageSource LogoImage { get; set; }
        public ImageSource BackgroundImage { get; set; }
        public ImageSource HeaderBackground { get; set; }
        public ImageSource IntroBackgroundImage { get; set; }
        public ImageSource StackBackgroundImage { get; set; }
        public ImageSource BackImage { get; set; }
        public Thickness LogoMargin { get; set; }
        public bool ShowRoundedCorners { get; set; }
        public Color ButtonColor { get; set; }
        public Color SearchDividerColor { get; set; }

        public bool ScanEnabled
        {
            get { return _scanEnabled; }
            set
            {
                _scanEnabled = value;
                // Raises a notification so the bound page can start or stop scanning.
                OnPropertyChanged();
            }
        }

        public Command StartClickCommand { get; }
        public Command ScanCommand { get; }
        public Command NavigateBack { get; }
        public Command EnableScanCommand { get; }
        public Command DisableScanCommand { get; }
        public Command AlternativeDetectionFinishedCommand { get; }

        public ContainerBaseModel(INavigation navigation, int step = 0)
        {
            Navigation = navigation;
            Step = step;

            LogoImage = ImageSource.FromFile("logo.png");
            BackImage = GetSVG("icon_back.svg");
            // The colours are copied once here, so later changes to Color1 or Color2 are not
            // reflected.
            ButtonColor = Color1;
            SearchDividerColor = Color2;

            StartClickCommand = new Command(async () => await Navigation.PushAsync(new ContainerSearchStartPage()));
            // The QR page receives this model, so the page and its commands share the same scanner
            // state.
            ScanCommand = new Command(async () => await Navigation.PushAsync(new ContainerQRPage(this)));
            NavigateBack = new Command(async () => await Navigation.PopAsync());
            EnableScanCommand = new Command(() =>
            {
                _scanner = new QRScannerLogic();
                ScanEnabled = true;
            });
            DisableScanCommand = new Command(() => ScanEnabled = false);
            // The command parameter has to be an OnDetectionFinishedEventArg for DetectionFinished
            // to run.
            AlternativeDetectionFinishedCommand = new Command<OnDetectionFinishedEventArg>(DetectionFinished);
        }

        public ImageSource GetSVG(string file)
        {
            return ImageLoader.GetContainerSvg("container", file);
        }

        public ImageSource GetPng(string file)
        {
            return ImageLoader.GetPng("container", file);
        }

        /// <summary>
        /// The first code of the frame goes to the QR logic once; a code that leads to an app opens
        /// the icon selection, any other code shows the error.
        /// </summary>
        private void DetectionFinished(OnDetectionFinishedEventArg e)
        {
            var code = e?.BarcodeResults?.FirstOrDefault();
            // Only the first barcode of a result is used. Frames that arrive before scanning is
            // enabled, or after a code has been handled, are ignored.
            if (code == null || _scanner == null || _scanner.Scanned)
                return;

            // Scanning is turned off before the code is handed over, so later frames stop
            // arriving.
            ScanEnabled = false;
            // A ZXing Result is built from only the raw value and the format, because the QR logic
            // takes that type.
            var result = new Result(code.RawValue, null, null, code.BarcodeFormat);
            _scanner.ScannedQRCode(obj =>
            {
                if (obj != null)
                {
                    // The callback may run off the UI thread, so navigation and the alert are
                    // moved to the main thread.
                    Device.BeginInvokeOnMainThread(async () => await Navigation.PushAsync(new ContainerIconSelectPage(obj)));
                }
                else
                {
                    Device.BeginInvokeOnMainThread(async () => await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["qrcode_error"], Translation["generic_ok"]));
                }
            }, result);
        }
    }
}
