using Android.Widget;
using Velrivel.Core.Droid;
using Velrivel.Core.PCL;
[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Core.Droid.ShowToastImplementation))]
namespace Velrivel.Core.Droid
{
    using Android.App;
    using Android.Content;

    public class ShowToastImplementation : IShowToast
    {
        private Context _context;

        public void ShowToast(string text)
        {
            _context = Android.App.Application.Context;

            Toast.MakeText(_context, text, ToastLength.Long).Show();
        }
    }

}
