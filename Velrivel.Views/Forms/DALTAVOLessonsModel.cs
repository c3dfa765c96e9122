/*
 * Turns a month-schedule answer into per-day schedules sorted by date. It exposes one current day
 * with its previous and next neighbours for paging. Setting CurrentSchedule raises change events
 * for all three, because the neighbours are derived from its position in the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Velrivel.Core.PCL;

namespace Velrivel.Forms
{
	/// <summary>
	/// One day of the DALTAVO schedule with its lessons.
	/// </summary>
	public class DALTAVOSchedule
	{
		public DateTime Date { get; set; }
		public string DateFormated { get { return Date.ToString("dddd d MMMM"); } }
		public List<DALTAVOBlock> Blocks { get; set; }
	}

	/// <summary>
	/// Model of the DALTAVO lessons page: the schedule of the venue by day, with the shown day and its neighbours.
	/// </summary>
	public class DALTAVOLessonsModel : MainDataModel, INotifyPropertyChanged
	{
		List<DALTAVOSchedule> Schedules = new List<DALTAVOSchedule>();

		public void Load(GetMonthScheduleByVenue data, DateTime initialDate)
		{
			Schedules = new List<DALTAVOSchedule>();
			if (data != null && data.ScheduleData != null && data.ScheduleData.Schedules != null)
			{
				foreach (var schedule in data.ScheduleData.Schedules)
				{
					// The index restarts at zero for each day, so ListIndex is a block's position
					// within its own day.
					var index = 0;
					Schedules.Add(new DALTAVOSchedule
					{
						Date = ParseDate(schedule.Date),
						Blocks = (schedule.Blocks ?? new List<Block>()).Select(b => new DALTAVOBlock(b) { ListIndex = index++ }).ToList()
					});
				}
			}
			// Sorting makes list order match calendar order, which PreviousSchedule and
			// NextSchedule depend on.
			Schedules = Schedules.OrderBy(s => s.Date).ToList();

			ShowRightArrow = true;
			// Picks the first day on or after initialDate, else the last day, else null when the
			// list is empty. For example, with days 3, 5 and 8, initialDate 6 gives day 8, and
			// initialDate 9 also gives day 8 as the last one.
			CurrentSchedule = Schedules.FirstOrDefault(s => s.Date.Date >= initialDate.Date) ?? Schedules.LastOrDefault();
		}

		static DateTime ParseDate(string date)
		{
			double timestamp;
			// Numeric text is taken as a Unix timestamp. Anything else is parsed as date text, and
			// unparseable input gives DateTime.MinValue.
			if (double.TryParse(date, NumberStyles.Float, CultureInfo.InvariantCulture, out timestamp))
				return Helper.UnixTimeStampToDateTime(timestamp);

			DateTime result;
			DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
			return result;
		}

		DALTAVOSchedule _currentSchedule;
		public DALTAVOSchedule CurrentSchedule
		{
			get { return _currentSchedule; }
			set
			{
				_currentSchedule = value;
				NotifyPropertyChanged("CurrentSchedule");
				NotifyPropertyChanged("PreviousSchedule");
				NotifyPropertyChanged("NextSchedule");
			}
		}

		public DALTAVOSchedule PreviousSchedule
		{
			get
			{
				var index = Schedules.IndexOf(_currentSchedule);
				return index > 0 ? Schedules[index - 1] : null;
			}
		}

		public DALTAVOSchedule NextSchedule
		{
			get
			{
				var index = Schedules.IndexOf(_currentSchedule);
				// Gives null when the current day is the last one, or when it is not in the list
				// and IndexOf returns -1.
				return index >= 0 && index < Schedules.Count - 1 ? Schedules[index + 1] : null;
			}
		}

		bool _showRightArrow = true;
		public bool ShowRightArrow
		{
			get { return _showRightArrow; }
			set
			{
				_showRightArrow = value;
				NotifyPropertyChanged("ShowRightArrow");
			}
		}

		string _venue = string.Empty;
		public string Venue
		{
			get { return _venue; }
			set
			{
				_venue = value;
				NotifyPropertyChanged("Venue");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
