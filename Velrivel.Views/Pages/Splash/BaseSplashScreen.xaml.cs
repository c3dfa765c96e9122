/*
 * Shows a branded splash screen while startup work runs. LoadPowered reads two tenant-specific
 * SVGs embedded in the resources assembly and appends them to the borderStack and poweredStack
 * layouts. TaskLoadingSplashScreen sets the background colour and logo, then LoadLogo fades the
 * logo in and invokes the callback after the supplied task ends.
 */
using Velrivel.AppLogic.Base;
using MobileCMS_DTO.Objects;
using System;
using System.IO;
using System.Reflection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Core.PCL;
using FFImageLoading.Svg.Forms;

namespace Velrivel.Views.Pages.Splash
{
    public partial class BaseSplashScreen : ContentPage
    {
        public BaseSplashScreen ()
		{
			InitializeComponent ();
        }

        public void LoadPowered()     
        {
            // The lowercased app type picks the files, so an AppType of Alpha reads
            // splash.border_alpha.svg and splash.text_alpha.svg; both resources must exist for
            // every tenant.
            var tenant = App.I.Config.AppType.ToString().ToLower();
            var assembly = typeof(Velrivel.Resources.Image).GetTypeInfo().Assembly;
            SvgCachedImage border = new SvgCachedImage();

            border.HorizontalOptions = LayoutOptions.FillAndExpand;
            border.VerticalOptions = LayoutOptions.EndAndExpand;
            border.Aspect = Aspect.AspectFill;

            // The SVG text is fully read into a string before parsing, so the stream is no longer
            // needed when the using block disposes it.
            using (Stream vectorStream = assembly.GetManifestResourceStream("Velrivel.Resources.splash.border_" + tenant + ".svg"))
            {
                StreamReader stream = new StreamReader(vectorStream);
                string svgContent = stream.ReadToEnd();
                var svg = SvgImageSource.FromSvgString(svgContent);

                border.Source = svg;
            }

            borderStack.Children.Add(border);

            // The disclaimer text
            SvgCachedImage textCached = new SvgCachedImage();
            textCached.HorizontalOptions = LayoutOptions.FillAndExpand;
            textCached.VerticalOptions = LayoutOptions.EndAndExpand;

            using (Stream vectorStream = assembly.GetManifestResourceStream("Velrivel.Resources.splash.text_" + tenant + ".svg"))
            {
                StreamReader stream = new StreamReader(vectorStream);
                string svgContent = stream.ReadToEnd();
                var svg = SvgImageSource.FromSvgString(svgContent);

                textCached.Source = svg;
            }
            
            poweredStack.Children.Add(textCached);
        }
        
    }

    public class SplashModel
    {
        public ImageSource Logo { get; set; }
    }
    
    public class TaskLoadingSplashScreen : BaseSplashScreen
    {
        public TaskLoadingSplashScreen(System.Threading.Tasks.Task task, Action completed)
        {
            Color backgroundColor = App.Settings.Color3;
            // A non-empty SplashBackgroundColor value overrides the Color3 default; a null or
            // empty value leaves the default in place.
            string customColor = App.Logic.GetValue("SplashBackgroundColor", null);

            if (!String.IsNullOrEmpty(customColor))
            {
                // Look for a color
                backgroundColor = ColorHelper.GetColorForString(customColor);
            }

            LoadPowered();

            // LoadLogo is not awaited, so the constructor finishes and the screen can show while
            // the task is still running.
            LoadLogo(task, completed);
            var model = new SplashModel();
            bool isContainer = App.Logic.IsContainer;

            // Default splash screen logo
            model.Logo = ImageSource.FromFile("logo.png");

            // Container builds replace the bundled logo with a per-app file named after the app
            // id.
            if (isContainer)
                model.Logo = ImageSource.FromStream(() => Interfaces.Interface.File.LoadFile($"{App.I.Config.AppId}_logo.png"));

            BindingContext = model;
            BackgroundColor = backgroundColor;
        }

        public async void LoadLogo(System.Threading.Tasks.Task task, Action completed)
        {
            // Waiting on both means the fade starts no sooner than 50 ms after construction, even
            // when the task has already finished.
            await System.Threading.Tasks.Task.WhenAll(
                System.Threading.Tasks.Task.Delay(50),
                task
            );

            await logo.FadeTo(1, 25, Easing.SpringIn);

            if (completed != null) completed.Invoke();
        }
    }
}
