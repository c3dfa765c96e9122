/*
 * Shows the app logo on a configured background, with border and "powered by" SVGs chosen by app
 * type, and then replaces the main page with the given page. The background falls back to Color3
 * when the SplashBackgroundColor value is empty. LoadPowered and LoadLogo are async void and are
 * not awaited. LoadLogo yields at its first delay, so the constructor finishes binding the model
 * before the logo fades in. About 400 ms after the fade, Load swaps Application.Current.MainPage.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Interfaces;
using FFImageLoading.Svg.Forms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Splash
{
    public partial class SplashScreen : ContentPage
    {
        public SplashScreen(Page nextPage)
        {
            InitializeComponent();

            var bgColor = App.Settings.Color3;
            var bgHex = App.Logic.GetValue("SplashBackgroundColor");
            if(!String.IsNullOrEmpty(bgHex))
            {
                bgColor = ColorHelper.GetColorForString(bgHex);
            }

            this.LoadPowered();
            this.LoadLogo(nextPage);
            SplashModel model = new SplashModel();

            bool isContainerApp = Velrivel.AppLogic.Base.App.Logic.IsContainer;

            model.Logo = ImageSource.FromFile("logo.png");
            // Container apps replace the bundled logo with a file named after the app's AppId.
            if (isContainerApp)
                model.Logo = ImageSource.FromStream(() => Interface.File.LoadFile(Velrivel.AppLogic.Base.App.I.Config.AppId + "_logo.png"));

            this.BindingContext = model;

            this.BackgroundColor = bgColor;
        }

        public async void Load(Page nextPage)
        {
            await Task.Delay(400);
            // Setting MainPage discards this splash page. The page passed in from the constructor
            // is what the user sees next.
            Application.Current.MainPage = nextPage;
        }

        public async void LoadLogo(Page nextPage)
        {
            await Task.Delay(10);
            await logo.FadeTo(1, 10, Easing.SpringIn);
            Load(nextPage);
        }

        public async void LoadPowered()
        {
            string apptype = Velrivel.AppLogic.Base.App.I.Config.AppType.ToString().ToLower();

            // Resource names use the lower-cased app type. Container apps borrow the Wochenkatalog
            // graphics, for example splash.border_wochenkatalog.svg.
            if (Velrivel.AppLogic.Base.App.I.Config.AppType == MobileCMS_DTO.Objects.AppType.Container)
                apptype = MobileCMS_DTO.Objects.AppType.Wochenkatalog.ToString().ToLower();

            var assembly = typeof(Velrivel.Resources.Image).GetTypeInfo().Assembly;

            SvgCachedImage imageSvg = new SvgCachedImage();
            imageSvg.HorizontalOptions = LayoutOptions.FillAndExpand;
            imageSvg.VerticalOptions = LayoutOptions.EndAndExpand;
            imageSvg.Aspect = Aspect.AspectFill;

            // GetManifestResourceStream returns null for a missing name, and the StreamReader
            // constructor then throws.
            using (var stream = assembly.GetManifestResourceStream("Velrivel.Resources.splash.border_" + apptype + ".svg"))
            {
                var reader = new System.IO.StreamReader(stream);
                var svgText = reader.ReadToEnd();

                var imageSource = SvgImageSource.FromSvgString(svgText, replaceStringMap: null);
                imageSvg.Source = imageSource;
            }

            borderStack.Children.Add(imageSvg);

            // Display Text
            SvgCachedImage imageSvgText = new SvgCachedImage();
            imageSvgText.HorizontalOptions = LayoutOptions.FillAndExpand;
            imageSvgText.VerticalOptions = LayoutOptions.EndAndExpand;

            using (var stream = assembly.GetManifestResourceStream("Velrivel.Resources.splash.text_" + apptype + ".svg"))
            {
                var reader = new System.IO.StreamReader(stream);
                var svgText = reader.ReadToEnd();
                var imageSource = SvgImageSource.FromSvgString(svgText, replaceStringMap: null);
                imageSvgText.Source = imageSource;
            }

            poweredStack.Children.Add(imageSvgText);
        }
    }
}
