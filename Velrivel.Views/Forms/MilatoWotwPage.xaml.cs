/*
 * Holds a user profile made of personal properties and push and default-content settings, a
 * workout list item, and a page that shows a workout list from a MilatoWotwModel. The page gives
 * the model a callback that reassigns the list's ItemsSource on the main thread. Tapping a row
 * only clears the selection. Leaving the page writes a flag into user data.
 */
using System.Net.Http;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms
{
	public class Properties2
	{
		public string gender { get; set; }
		public int age { get; set; }
		public string weight { get; set; }
		public string target_weight { get; set; }
		public int height { get; set; }
		public string happy { get; set; }
		public string activity { get; set; }
		public int calories_need { get; set; }
		public int calories_need_original { get; set; }
		public int calories_adjust_percentage { get; set; }
		public int hours_of_sleep { get; set; }
		public int hours_of_work { get; set; }
		public string workload { get; set; }
		public string measurement_system { get; set; }
	}

	public class Settings2
	{
		public bool push_badges { get; set; }
		public bool push_new_workouts { get; set; }
		public bool push_new_comments { get; set; }
		public bool push_new_locked_content { get; set; }
		public bool milato_default_documents { get; set; }
		public bool milato_default_recipes { get; set; }
		public bool milato_default_workout_plans { get; set; }
	}

	public class UserModel2
	{
		public string first_name { get; set; }
		public string last_name { get; set; }
		public string nickname { get; set; }
		public string avatar { get; set; }
		public string email { get; set; }
		public string password { get; set; }
		public string rfid { get; set; }
		public string birthday { get; set; }
		public int facebook_id { get; set; }
		public bool is_coach { get; set; }
		public string nutrition_plan { get; set; }
		public string training_plan { get; set; }
		public Properties2 properties { get; set; }
		public Settings2 settings { get; set; }
	}

	public partial class MilatoWotwPage : CContentPage
	{
		MilatoWotwModel model;

		public MilatoWotwPage(MobileCMS_DTO.Objects.AppSection section) : base(section)
		{
			InitializeComponent();

			// The lambda reads the model field when it runs, not when it is created. Posting
			// through BeginInvokeOnMainThread keeps the ItemsSource update on the UI thread even
			// if the model calls back from another thread.
			model = new MilatoWotwModel(section, () => Device.BeginInvokeOnMainThread(() =>{WOTWListview.ItemsSource = model.WOTWList;}));

			BindingContext = model;

			// Shows whatever WOTWList holds right after the model is built, before any callback.
			WOTWListview.ItemsSource = model.WOTWList;

			WOTWListview.ItemTapped += async (sender, e) =>
			{
				// Clearing SelectedItem stops the row from staying highlighted, so the same row
				// can be tapped again.
				if (e == null) return;
				((ListView)sender).SelectedItem = null;
			};
		}

		protected override void OnDisappearing()
		{
			// Writes the string "true" every time the page disappears, before the base handling
			// runs.
			Velrivel.Core.PCL.UserData.PutString("BackFromWOTW", "true");
			base.OnDisappearing();
		}
	}

	public class WOTWExcersiceList : MainDataModel
	{		
		public string WorkoutName { get; set;  }
		public string WorkoutImage { get; set; }
	}
}
