/*
 * Static helpers for the shared pages: hashing and tinted images forwarded to platform services
 * from the dependency service, navigation back to the root page, Unix time conversion and alert
 * dialogs.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Core.PCL
{
	public class Helper
	{
		public static string HashSHA512(string ToHash)
		{
			return DependencyService.Get<IHash>().HashSHA512(ToHash);
		}

		public static void GoBackToMainMenu()
		{
			// The pop task is not awaited, so this returns before the navigation has finished.
			Application.Current.MainPage.Navigation.PopToRootAsync(true);
		}

		public static System.DateTime UnixTimeStampToDateTime(string unixTimeStamp)
		{
			// Parsed with the invariant culture so a dot is the decimal mark whatever the device
			// language.
			return UnixTimeStampToDateTime(System.Convert.ToDouble(unixTimeStamp, System.Globalization.CultureInfo.InvariantCulture));
		}

		public static System.DateTime UnixTimeStampToDateTime(double unixTimeStamp)
		{
			// Counts the seconds from the Unix epoch in UTC, then converts to the device's local
			// time.
			return new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).AddSeconds(unixTimeStamp).ToLocalTime();
		}

		// The platforms show no loading indicator (their ShowLoading/HideLoading are empty).
		public static void ShowLoading()
		{
		}

		public static void HideLoading()
		{
		}

		/// <summary>
		/// Returns at once; the alert shows on the main thread and the optional callback gets Ok
		/// after the user closes it.
		/// </summary>
		public static void ShowDialog(Page page, string title, string message, string ok, System.Action<EDialogResult> result = null)
		{
			Device.BeginInvokeOnMainThread(async () =>
			{
				await page.DisplayAlert(title, message, ok);
				result?.Invoke(EDialogResult.Ok);
			});
		}

		/// <summary>
		/// The callback gets Yes when the user picks the yes button and No for the no button.
		/// </summary>
		public static void ShowDialog(Page page, string title, string message, string yes, string no, System.Action<EDialogResult> result)
		{
			Device.BeginInvokeOnMainThread(async () =>
			{
				var answer = await page.DisplayAlert(title, message, yes, no);
				result?.Invoke(answer ? EDialogResult.Yes : EDialogResult.No);
			});
		}

		public static System.IO.Stream GetColoredImageColor1(string imagename)
		{
			return DependencyService.Get<IStaticImages>().GetColoredImageColor1(imagename);
		}

		public static System.IO.Stream GetColoredImageColor6(string imagename)
		{
			return DependencyService.Get<IStaticImages>().GetColoredImageColor6(imagename);
		}

		public static System.IO.Stream GetColoredImageColor6Light(string imagename)
		{
			return DependencyService.Get<IStaticImages>().GetColoredImageColor6Light(imagename);
		}
	}
}
