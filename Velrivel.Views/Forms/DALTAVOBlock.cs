/*
 * Turns a Block record into display values for one lesson row. The parameterless constructor makes
 * a loading placeholder. The Block constructor copies the fields, works out start and end times,
 * picks an availability text and colour, and formats the time span. Of all the properties, only
 * SubscribeText and Location raise PropertyChanged when assigned. The icon properties build a new
 * stream-backed image on every read.
 */
using System;
using Microsoft.Maui.Controls;
using Velrivel.Core.PCL;
using XLabs;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Velrivel.Forms
{
	#region DALTAVOBlock
	public class DALTAVOBlock:MainDataModel, INotifyPropertyChanged
	{
		public DALTAVOBlock ()
		{
			IsLoading = true;	
		}

		public DALTAVOBlock(Block block)
		{

			IsLoading = false;
			Label = block.Label;
			Image = block.Picture;
			ScheduleID = block.ScheduleId;
			Venue = block.VenueName;
			ObjectId = block.ObjectId;
			// Start comes from the Unix timestamp in block.Date.
			DateTimeStart = Helper.UnixTimeStampToDateTime(block.Date);
			try{
				// End is Date plus Duration, both converted to double. For example, Date 1000 and
				// Duration 3600 give a time one hour after the start.
				DateTimeEnd = Helper.UnixTimeStampToDateTime(Convert.ToDouble(block.Date) + Convert.ToDouble(block.Duration));
			} catch{
				// If either value fails to convert, the end equals the start, so the span reads
				// like "10:00 - 10:00".
				DateTimeEnd = DateTimeStart;
			}
			
			// The comparison ignores case, so "True" also counts as cancelled. Cancellation takes
			// priority over the availability check.
			if(block.Canceled.ToLower() == "true"){
				AvailabilityFormated = string.Format(Translation["daltavo_lessoncanceled"]);
				AvailabilityColor = Color.FromHex("ba0006");
			} else {
				// Only the exact text "0" counts as full. "00" parses to 0 and ends up in the
				// places branch.
				if (block.Availability == "0") {
					AvailabilityFormated = string.Format (Translation ["daltavo_lessonfull"]);
					AvailabilityColor = Color.FromHex("f18700");
				} else{
					// nrSpaces stays -1 when Availability is not an integer, for example "abc".
					int nrSpaces = -1;
					string res = "";
					try{
						nrSpaces = Convert.ToInt32(block.Availability);
					} catch (Exception){
						
					}
					// Non-numeric or negative values show the raw Availability text in the places2
					// format.
					if(nrSpaces < 0){
						res = block.Availability;
						AvailabilityFormated = string.Format (Translation ["daltavo_lessonavailableplaces2"],res);
					} else if(nrSpaces == 1){
						AvailabilityFormated = string.Format (Translation ["daltavo_lessonavailableplaces1"], res);
					} else if(nrSpaces <= 5){
						// Counts from 2 to 5 are passed as numbers. For example, "3" shows with 3.
						AvailabilityFormated = string.Format (Translation ["daltavo_lessonavailableplaces2"], nrSpaces);
					} else if(nrSpaces > 5) {
						AvailabilityFormated = string.Format (Translation ["daltavo_lessonavailableplaces3"], res);
					}

					AvailabilityColor = Color.FromHex("86bc25");
				}
			}
			// Both times use 24-hour HH:mm format.
			TimePeriodFormated = DateTimeStart.ToString ("HH:mm") + " - " + DateTimeEnd.ToString ("HH:mm");
		}

		public bool ContainsImage {
			get {
				return !String.IsNullOrEmpty (Image);
			}
		}

		public bool IsLoading { get; set; }
		public bool IsLoaded { get { return !IsLoading; } }

		public  DateTime DateTimeStart { get; set; }
		public DateTime DateTimeEnd { get; set; }
		public string Label { get; set; }
		public string Image { get; set; }
		public string TimePeriodFormated { get; set; }
		public string ScheduleID { get; set; }
		public string AvailabilityFormated { get; set; }
		public Color AvailabilityColor { get; set; }
		public int ListIndex { get; set; }
		public string Venue { get; set; }
		public string ObjectId { get; set; }

		public ImageSource ImageSocial {
			get {
				// The delegate runs when the image is loaded, producing a tinted stream.
				return ImageSource.FromStream ( () =>Helper.GetColoredImageColor1("btn_socialshare.png") );
			}
		}

		public ImageSource ImageCalendar {
			get {
				return ImageSource.FromStream ( () => Helper.GetColoredImageColor6("btn_calendar.png") );
			}
		}

		public bool IsSubscribed {get;set;}

		string _subscribeText = string.Empty;
		public string SubscribeText
		{ 
			get { return _subscribeText; }
			set
			{ 
				_subscribeText = value;
				NotifyPropertyChanged("SubscribeText");
			}
		}

		string _location = string.Empty;
		public string Location
		{ 
			get { return _location; }
			set
			{ 
				_location = value;
				NotifyPropertyChanged("Location");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every caller passes the name explicitly, so CallerMemberName supplies no value here.
		/// </summary>
		private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			if (PropertyChanged != null)
				PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
		}
	}
	#endregion
}
