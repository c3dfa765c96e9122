/*
 * Serializes a content object into a published classboard message for the given section and posts
 * it through the WCF client. Publish and add dates are both set to the current UTC time. The
 * completion handler checks for an error and a null result but takes no further action on either.
 */
using System;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic;
using MobileCMSServiceReference;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Core.PCL;

namespace Velrivel.Views.Data.Loader
{
	public class MessageItemLoader
	{
		public static void SendMessage(AppSection section, MobileCMS_DTO.ContentObject obj)
		{
			var client = WcfClient.Get();

			client.AddContentItemCompleted += (sender, e) =>
			{
				if (AppLogic.WcfClient.HasError(e.Error))
					return;
				if (AppLogic.WcfClient.HasNullResult(e.Result))
				{
				}
			};
			var serializer = new ObjectSerializer();

			var content = new Content
			{
				ContentObject = serializer.SerializeObject(obj),
				AppId = section.AppId,
				SectionId = section.Id,
				ContentStatus = (int)MobileCMS_DTO.ContentStatus.Published,
				ContentType = (int)MobileCMS_DTO.ContentType.ClassboardMessage,
				PublishDate = DateTime.UtcNow,
				AddDate = DateTime.UtcNow
			};

			var request = new AddContentItemRequest
			{
				AppId = section.AppId,
				Item = content
			};

			// The hash covers only the AppId text, not the item content.
			request.Hash = DataHelper.PasswordHash(request.AppId.ToString());

			client.AddContentItemAsync(request);
		}
	}
}
