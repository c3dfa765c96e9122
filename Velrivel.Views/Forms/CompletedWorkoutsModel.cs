/*
 * Bindable row model for one completed workout. Plain auto-properties hold workout data, while
 * Points and PointsString raise PropertyChanged on every set so bound views refresh; PointsString
 * shows "--" until a value is assigned.
 */
using Microsoft.Maui.Controls;
namespace Velrivel.Forms
{
	public class CompletedWorkoutsModel : MainDataModel,System.ComponentModel.INotifyPropertyChanged
	{

		public string workout_name{ get; set; }
		public string workout_id { get; set; }
		public string created_at{ get; set; }
		public int? score_seconds{ get; set; }
		public string score_secondsString { get; set; }
		public int is_challenge { get; set; }

		public string TimeSinceWorkout{ get; set; }
		public string PreText{ get; set; }
		public string UsernameLabel{ get; set; }
		int _points = 0;
		public int Points { 
			get { return _points;}
			// Notifies on every assignment, even when the new value equals the old one.
			set {
				_points = value;
				NotifyPropertyChanged("Points");
			}
		}
		string _pointsstring = "--";
		public string PointsString {
			get { return _pointsstring;}
			set {
				_pointsstring = value;
				NotifyPropertyChanged("PointsString");
			}
		}

		// Create the OnPropertyChanged method to raise the event 
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Private and called only by the two setters, so changes to the other properties after
		/// binding reach no listener.
		/// </summary>
		private void NotifyPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			}

	}
}
