using Android.Content;
using Android.Graphics.Drawables;
using Velrivel.CMSApi;
using Velrivel.Core.PCL.Helpers;
using Velrivel.Forms;
using Velrivel.Forms.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;
using ToolbarItem = Xamarin.Forms.ToolbarItem;

namespace Velrivel.Core.Droid
{
    public class CustomNavigationPageRenderer : NavigationRenderer
    {
    }
}
