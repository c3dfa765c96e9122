/*
 * Android navigation page renderer that refreshes the status bar colour whenever its page element
 * changes. In container mode it also loads a logo file for the configured app and shows it,
 * enlarged, in the navigation bar's image view.
 */
using System.IO;
using Android.Graphics;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Interfaces;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using Android.Content;
using Android.App;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Graphics.Drawables;
using Plugin.CurrentActivity;


namespace Velrivel.App.Droid.Renderers
{
    public class ContentPageRenderer :  NavigationPageRenderer
    {
        #region Constructors

        public ContentPageRenderer(Context context) : base(context)
        {
        }

        #endregion


        /// <summary>
        /// Returns null when there is no current activity or it is not a MainActivity.
        /// </summary>
        private static Toolbar GetToolbar() => ((Activity)(CrossCurrentActivity.Current?.Activity as MainActivity))?.FindViewById<Toolbar>(Resource.Id.toolbar);

        #region Methods

        protected override void OnElementChanged(Microsoft.Maui.Controls.Compatibility.Platform.Android.ElementChangedEventArgs<NavigationPage> e)
        {
            base.OnElementChanged(e);

            MainActivity.Instance.UpdateStatusBarColor();

            if (Velrivel.AppLogic.Base.App.Logic.IsContainer)
            {
                // The file name comes from the configured app id, so an id of "demo" loads
                // "demo_navbar_logo.png".
                Drawable drawable = new BitmapDrawable(Interface.File.LoadFile(
                    $"{Velrivel.AppLogic.Base.App.I.Config.AppId}_navbar_logo.png"
                ));

                Android.Views.View toolbar = FindViewById(Resource.Id.toolbar);
                ImageView navbarLogoImageView = (ImageView)FindViewById(Resource.Id.navbarImageLogo);
                navbarLogoImageView.SetImageDrawable(drawable);
                // Minimum size is four times the bitmap's own minimum, so a 20 pixel wide logo is
                // given at least 80 pixels.
                navbarLogoImageView.SetMinimumWidth(drawable.MinimumWidth * 4);
                navbarLogoImageView.SetMinimumHeight(drawable.MinimumHeight * 4);
            }
        }

        #endregion
    }
}
