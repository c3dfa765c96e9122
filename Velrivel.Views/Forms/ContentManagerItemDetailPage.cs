/*
 * Builds a read-only, scrolling detail view of one content object, adding the image only when
 * ImageLarge is set.
 */
using System;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
	/// <summary>
	/// Shows one item of a content manager list: its title, date, image and text.
	/// </summary>
	public class ContentManagerItemDetailPage : CContentPage
	{
		public ContentManagerItemDetailPage(ContentObject content, AppSection section) : base(section)
		{
			var stack = new StackLayout { Padding = new Thickness(20, 10), Spacing = 10 };
			stack.Children.Add(new Label { Text = content.Title, FontSize = 18, FontAttributes = FontAttributes.Bold });
			stack.Children.Add(new Label { Text = content.PublishDate.ToString("dd-MM-yyyy"), FontSize = 12 });

			if (!string.IsNullOrEmpty(content.ImageLarge))
			{
				// A value that starts with "http" in any letter case is used as the full address;
				// any other value is appended to the base path for the item's content type.
				var url = content.ImageLarge.StartsWith("http", StringComparison.OrdinalIgnoreCase)
					? content.ImageLarge
					: ImageHelper.GetImageBasePath2(content.ContentType) + content.ImageLarge;
				stack.Children.Add(new Image { Source = ImageSource.FromUri(new Uri(url)), HeightRequest = 200, Aspect = Aspect.AspectFit });
			}

			// The body is rendered as HTML text, not as plain text.
			stack.Children.Add(new Label { Text = content.Body, TextType = TextType.Html });

			Content = new ScrollView { Content = stack };
		}
	}
}
