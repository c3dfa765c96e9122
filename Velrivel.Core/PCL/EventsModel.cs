/*
 * Sorts content objects by publish date and splits them into one group per calendar month and
 * year, each titled with the upper-cased month name and year; a null list gives an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrivel.Core.PCL
{
	public class GroupedContent
	{
		public string Title{get;set;}
		public List<MobileCMS_DTO.ContentObject> Items{get;set;}
	}

	public class EventsModel
	{
		public static List<GroupedContent> GetGroupedData(List<MobileCMS_DTO.ContentObject> list)
		{
			var groupedData = new List<GroupedContent>();

			if (list == null)
			{
				return groupedData;
			}
			// Sorting makes items of the same month adjacent, so each month-year gets exactly one
			// group.
			list = list.OrderBy(x=> x.PublishDate).ToList();

			// Month is never zero for a real date, so the first item always opens a group.
			int lastMonth = 0;
			int lastYear = 0;

			GroupedContent currentList = new GroupedContent();

			foreach (var item in list)
			{
				// Year is also compared so that, for example, March 2023 and March 2024 land in
				// separate groups.
				if (lastMonth != item.PublishDate.Month || lastYear != item.PublishDate.Year)
				{
					lastMonth = item.PublishDate.Month;
					lastYear = item.PublishDate.Year;

					currentList = new GroupedContent();
					groupedData.Add(currentList);
					currentList.Title = item.PublishDate.ToString("MMMMM yyyy").ToUpper();
					currentList.Items = new List<MobileCMS_DTO.ContentObject>();
					currentList.Items.Add(item);
				}
				else {
					currentList.Items.Add(item);
				}
			}

			return groupedData;
		}
	}
}
