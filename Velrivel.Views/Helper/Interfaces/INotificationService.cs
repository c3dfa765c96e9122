/*
 * Shows local notifications, registers for push and stores push payloads.
 */
using System.Collections.Generic;
namespace Velrivel.Views.Helper.Interfaces
{
	public interface INotificationService
	{
		void ShowNotification(string title, string message, IDictionary<string, string> data);

		/// <summary>
		/// Foreground data has object values, unlike ShowNotification's string dictionary.
		/// </summary>
		void ShowForegroundNotification(IDictionary<string, object> data);

		void PushRegistrationHelper();

		string SavePushData(IDictionary<string, string> data);
	}

}
