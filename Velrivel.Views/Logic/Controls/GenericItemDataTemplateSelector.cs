/*
 * Two DataTemplateSelectors that pick an item template from App.I.Resources by key. The sticky
 * selector numbers its key with StickyCollectionItemTemplate from settings. It picks a double
 * template only when both items of a GroupedContentItem have a StickyEndDate. The chat selector
 * branches on system, own or other messages, then on whether a non-deleted message has
 * attachments.
 */
using System.Linq;
using Velrivel.Views.Objects;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Models.Generic;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Logic.Controls
{
	public class GenericStickyDataTemplateSelector : DataTemplateSelector
	{
		public GenericStickyDataTemplateSelector() { }

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			GroupedContentItem groupedItem = item as GroupedContentItem;
			// With setting 2 and both end dates present, the key becomes
			// "GenericStickyDoubleItemTemplate2"; otherwise it is "GenericStickyItemTemplate2".
			int stickyTemplateNr = AppLogic.Base.App.Settings.StickyCollectionItemTemplate;
			
			// A null Item1 or Item2 makes its null-conditional check yield null, so a lone item
			// falls through to the single template.
			if (groupedItem.Item1?.Object.StickyEndDate != null && groupedItem.Item2?.Object.StickyEndDate != null)
			{
				return App.I.Resources[$"GenericStickyDoubleItemTemplate{stickyTemplateNr}"] as DataTemplate;
			}
			return App.I.Resources[$"GenericStickyItemTemplate{stickyTemplateNr}"] as DataTemplate;
		}
	}
	
	public class ChatDataTemplateSelector : DataTemplateSelector
	{
		public ChatDataTemplateSelector() { }

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{

			var message = item as ChatMessage;

			if (message.IsSystemMessage)
			{
				return App.I.Resources["ChatMessageSystemItemTemplate1"] as DataTemplate;
			}
			else if (message.IsSender)
			{
				// A deleted message with attachments still uses the plain template, so removed
				// attachments are not shown.
				if (message.Attachments != null && message.Attachments.Any() && !message.IsDeleted)
				{
					return App.I.Resources["ChatMessageSenderAttachmentTemplate1"] as DataTemplate;
				}
				return App.I.Resources["ChatMessageSenderItemTemplate1"] as DataTemplate;
			}
			else
			{
				if (message.Attachments != null && message.Attachments.Any() && !message.IsDeleted)
				{
					return App.I.Resources["ChatMessageOtherAttachmentTemplate1"] as DataTemplate;
				}
				return App.I.Resources["ChatMessageOtherItemTemplate1"] as DataTemplate;
			}
		}
	}
}
