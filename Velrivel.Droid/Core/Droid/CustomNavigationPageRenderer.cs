/*
 * Subclasses NavigationRenderer without overriding anything, so every navigation page it draws
 * behaves exactly as the base renderer makes it.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Velrivel.CMSApi;
using Velrivel.Forms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Color = Microsoft.Maui.Graphics.Color;
using ToolbarItem = Microsoft.Maui.Controls.ToolbarItem;

namespace Velrivel.Core.Droid
{
    public class CustomNavigationPageRenderer : NavigationRenderer
    {
    }
}
