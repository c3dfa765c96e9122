/*
 * Builds one ACTION_SEND intent from any mix of text, link and document path or URL, then shows a
 * system chooser from ContainerActivity.Instance.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Provider;
using Android.Views;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using AndroidX.DocumentFile.Provider;
using Velrivel.Droid.Implementations.CustomActivities;
using Velrivel.Views;
using Java.IO;
using Java.Nio;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel;
using IShare = Velrivel.Views.IShare;


[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.App.Droid.Implementations.IShareImpl))]
namespace Velrivel.App.Droid.Implementations
{
	public class IShareImpl : IShare
	{
		public IShareImpl()
		{
		}

		public void ShareItem(string text = "", string link = "", string docUrl = "", object image = null)
		{
			Context context = ContainerActivity.Instance;

			Intent shareIntent = new Intent(Intent.ActionSend);


			// Share text?
			if (!string.IsNullOrEmpty(text))
			{
				shareIntent.SetType("text/plain");
				shareIntent.PutExtra(Intent.ExtraText, text);
			}

			// Share Document?
			if (!string.IsNullOrEmpty(docUrl))
			{
				shareIntent.SetType("*/*");

				if (docUrl.StartsWith("https://", StringComparison.Ordinal) || docUrl.StartsWith("http://", StringComparison.Ordinal))
				{
					// Remote URLs go through as parsed URIs; anything else is treated as a local
					// path and turned into a content URI.
					shareIntent.PutExtra(Intent.ExtraStream, Android.Net.Uri.Parse(docUrl));
				}
				else
				{
					var providerAuthority = $"{context.PackageName}.fileprovider";
					// FileProvider.GetUriForFile throws if no provider with this authority is
					// declared, or if the path is outside its configured roots.
					var uri = FileProvider.GetUriForFile(context, providerAuthority, new Java.IO.File(docUrl));
					shareIntent.PutExtra(Intent.ExtraStream, uri);
				}
			}

			if (!string.IsNullOrEmpty(link))
			{
				// The type is set only when neither text nor a document set it first.
				if (shareIntent.Type == null)
					shareIntent.SetType("text/plain");
				// This replaces the earlier text extra with the text and link joined by a space:
				// text "Hi" and link L give "Hi L".
				shareIntent.PutExtra(Intent.ExtraText, string.IsNullOrEmpty(text) ? link : text + " " + link);
			}

			context.StartActivity(Intent.CreateChooser(shareIntent, "Select App"));

		}

       
    }
}
