/*
 * Maps the lesson groups returned by the CMS service to ContentItems in array order, keeping only
 * each group's Fullname as Title and its Id in Val1.
 */
using System;
using System.Collections.Generic;
using Velrivel.Views.Objects;

namespace Velrivel.Views.Data.Convert
{
    public class LessonItemConvert
    {
        public static List<ContentItem> ConvertToContentItems(MobileCMSServiceReference.LessonGroup[] lessons)
        {
            var items = new List<ContentItem>();

            foreach (var lesson in lessons)
            {
                items.Add(new ContentItem()
                {
                    Title = lesson.Fullname,
                    Val1 = lesson.Id,
                });
            }

            return items;
        }
    }
}
