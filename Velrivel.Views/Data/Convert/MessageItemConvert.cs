/*
 * Maps message items to list entries, giving each the same tinted icon, a formatted timestamp and,
 * when present, its category.
 */
using Velrivel.Views.Objects;
using System;
using System.Collections.Generic;

namespace Velrivel.Views.Data.Convert
{
    public class MessageItemConvert
    {
        public static List<Objects.ContentItem> ConvertToContentItem(List<MessageItem> messages)
        {
            var result = new List<Objects.ContentItem>();
            // The color is read once from settings and reused for both icons of every entry.
            var color = AppLogic.Base.App.Settings.Color1;
            foreach (var item in messages)
            {
                // A message without a DateTime shows the formatted default DateTime rather than
                // failing.
                var contentItem = new Objects.ContentItem()
                {
                    Height = 20,
                    Width = 20,
                    GroupIcon = LocalImage.GetSvgIcon("back001", color, true),
                    TypeIcon = LocalImage.GetSvgIcon("back001", color, true),

                    DataId = item.Id,
                    Title = item.Title,
                    Body = item.Text,
                    DateTime = item.DateTime.GetValueOrDefault().ToString("dd-MM-yyyy - HH:mm"),
                };
                // When there is no category, Val1 keeps whatever ContentItem sets by default.
                if (item.Category != null)
                    contentItem.Val1 = item.Category;
                result.Add(contentItem);

            }

            return result;
        }
    }
}
