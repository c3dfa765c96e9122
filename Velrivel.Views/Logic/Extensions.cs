/*
 * Extension helpers used across the views. They merge resource dictionaries, convert a
 * content-type enum to the service enum, pick a random list element, and sort content items. One
 * helper also finds the first day of a week. Every list sorter returns a new list and leaves its
 * input unchanged; SortByStickyEndDate instead returns a lazy sequence that is only sorted when it
 * is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileCMS_DTO;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Logic
{
    public static class Extensions
    {
        public static void AddResourceDictionary(this ResourceDictionary dict, ResourceDictionary dictToAdd)
        {
            foreach (var kvp in dictToAdd)
            {
                // Entries from dictToAdd overwrite entries with the same key, because calling Add
                // alone would throw on a duplicate key.
                if (dict.ContainsKey(kvp.Key)) dict[kvp.Key] = kvp.Value;
                else dict.Add(kvp.Key, kvp.Value);
            }
        }
        
        public static MobileCMSServiceReference.ContentType ToWCFContentType(this MobileCMS_DTO.ContentType contentType)
        {
            // The two enums are converted by their underlying number, so this only works while
            // both enums give the same member the same value.
            return (MobileCMSServiceReference.ContentType)contentType;
        }


        public static T Random<T>(this List<T> list)
        {
            Random rnd = new Random();
            // On an empty list Next(0) returns 0, and indexing then throws
            // ArgumentOutOfRangeException.
            return list[rnd.Next(list.Count)];
        }
    }

    public static class ContentExtensions
    {
        public static List<Velrivel.Views.Objects.ContentItem> SortByTitle(this List<Velrivel.Views.Objects.ContentItem> list)
        {
            return list.OrderBy(x => x.Title).ToList();
        }

        public static List<BaseItem> SortBaseItemByTitle(this List<BaseItem> list)
        {
            return list.OrderBy(x => x.Title).ToList();
        }

        public static List<Velrivel.Views.Objects.ContentItem> SortByDate(this List<Velrivel.Views.Objects.ContentItem> list)
        {
            return list.OrderByDescending(x => x.Object.PublishDate).ToList();
        }

        public static List<Velrivel.Views.Objects.ContentItem> SortByDateAsc(this List<Velrivel.Views.Objects.ContentItem> list)
        {
            return list.OrderBy(x => x.Object.PublishDate).ToList();
        }

        public static List<Velrivel.Views.Objects.ContentItem> SortByDateTitle(this List<Velrivel.Views.Objects.ContentItem> list)
        {
            // Items with the same publish date are then ordered by title.
            return list.OrderByDescending(x => x.Object.PublishDate).ThenBy(x => x.Title).ToList();
        }

        /// <summary>
        /// Sticky items first (latest sticky end date first), then the newest
        /// </summary>
        public static IEnumerable<Velrivel.Views.Objects.ContentItem> SortByStickyEndDate(this IEnumerable<Velrivel.Views.Objects.ContentItem> list)
        {
            // A null Object gives a null key, which sorts lowest, so with the descending order
            // those items come last.
            return list.OrderByDescending(x => x.Object?.StickyEndDate).ThenByDescending(x => x.PublishDate);
        }

        public static List<Velrivel.Views.Objects.ContentItem> SortByStringPublishDate(this List<Velrivel.Views.Objects.ContentItem> list)
        {
            return list.OrderByDescending(x => x.DateTime).ToList();
        }

        /// <summary>
        /// returns the start date on der beginning of the week
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="startOfWeek"></param>
        /// <returns></returns>
        public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            // The +7 keeps the difference non-negative before the modulo. For example, a Wednesday
            // (3) with a Monday (1) start gives (7+2)%7=2, so the result is two days back. A
            // Sunday (0) gives (7-1)%7=6, so the result is the previous Monday.
            int diff = (7 + (dt.DayOfWeek - startOfWeek)) % 7;
            return dt.AddDays(-1 * diff).Date;
        }
    }
}
