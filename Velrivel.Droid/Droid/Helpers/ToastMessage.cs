using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Velrivel.Forms.Interfaces;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Droid.Helpers.ToastMessage))]
namespace Velrivel.Droid.Helpers
{
    /// <summary>
    /// Toast Message implementation, same as using a Super Toast. It shows up on the user screen and dissapears after x seconds. 
    /// </summary>
    public class ToastMessage : IMessage
    {
        public void Alert(string Message)
        {
            Toast.MakeText(Android.App.Application.Context, Message, ToastLength.Short).Show();
        }

        public void AlertLong(string Message)
        {
            Toast.MakeText(Android.App.Application.Context, Message, ToastLength.Long).Show();
        }
    }
}
