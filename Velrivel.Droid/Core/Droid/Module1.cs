/*
 * Declares an internal class whose only declared member is a private static method with an empty
 * body.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Velrivel;
using Velrivel.Core;
using Velrivel.Core.Droid;
using Android.Widget;
using Android.Views;

// Dummy module

internal class Module1
{
    /// <summary>
    /// Takes no arguments and returns at once without reading or changing any state.
    /// </summary>
    private static void gs()
    {
    }
}
