using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Velrivel.Core.Droid;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using View = Android.Views.View;
namespace Velrivel.Core.Droid
{
    public class Renderer_ContentManagerPicker
    {
    }
}
