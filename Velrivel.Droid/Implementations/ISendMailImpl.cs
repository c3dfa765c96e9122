/*
 * Builds a send intent with the recipient, subject and either plain or HTML body, and opens a
 * chooser of apps that handle it. A plain mail can also carry a file attachment.
 */
using Android.Content;
using Velrivel.Views.Interfaces;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.App.Droid.Implementations.ISendMailImpl))]
namespace Velrivel.App.Droid.Implementations
{
	/// <summary>
	/// Writes a mail in the phone's mail app: the address, subject and text filled in, and a file
	/// as its attachment.
	/// </summary>
	public class ISendMailImpl : ISendMail
	{
		public void Send(string to, string defaultTitle, string defaultBody, string attachmentUrl = "")
		{
			var intent = Mail(to, defaultTitle).PutExtra(Intent.ExtraText, defaultBody);
			// An empty or null path sends no attachment.
			if (!string.IsNullOrEmpty(attachmentUrl))
				intent.PutExtra(Intent.ExtraStream, Android.Net.Uri.FromFile(new Java.IO.File(attachmentUrl)));
			Start(intent);
		}

		public void SendHtmlMail(string to, string title, string body)
		{
			Start(Mail(to, title).PutExtra(Intent.ExtraHtmlText, body));
		}

		static Intent Mail(string to, string subject)
		{
			var intent = new Intent(Intent.ActionSend);
			// The rfc822 type limits the chooser to apps that handle mail.
			intent.SetType("message/rfc822");
			// EXTRA_EMAIL expects an array of addresses, so the one address is wrapped in an
			// array.
			return intent.PutExtra(Intent.ExtraEmail, new[] { to }).PutExtra(Intent.ExtraSubject, subject);
		}

		static void Start(Intent intent)
		{
			// The chooser has no title, and NewTask is needed because the application context is
			// not an activity.
			Android.App.Application.Context.StartActivity(Intent.CreateChooser(intent, null).AddFlags(ActivityFlags.NewTask));
		}
	}
}
