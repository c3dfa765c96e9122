using System.Threading.Tasks;
using Android.Content;
using IBrowser = Velrivel.Views.Interfaces.IBrowser;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.App.Droid.Implementations.IBrowserImpl))]
namespace Velrivel.App.Droid.Implementations
{
	/// <summary>
	/// Opens a url in the phone's browser (the app that views it), outside of the application.
	/// </summary>
	public class IBrowserImpl : IBrowser
	{
		public Task<bool> OpenUrl(string url)
		{
			try
			{
				var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
				Android.App.Application.Context.StartActivity(intent.AddFlags(ActivityFlags.NewTask));
				return Task.FromResult(true);
			}
			catch (ActivityNotFoundException)
			{
				return Task.FromResult(false);
			}
		}

		// The browser is another app: the user closes it there.
		public void Close() { }

		public void ClearCookies()
		{
			Android.Webkit.CookieManager.Instance.RemoveAllCookies(null);
		}
	}
}
