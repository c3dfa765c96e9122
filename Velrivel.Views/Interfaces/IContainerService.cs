/*
 * Manages per-app icons and the current app icon, with a small enum of response codes.
 */
using Microsoft.Maui.Controls;
using System;

namespace Velrivel.Views.Interfaces
{
	/// <summary>
	/// Same numbers as the first three ErrorCode values.
	/// </summary>
	public enum ErrorResponse
	{
		None = 0,
		Fatal = 1,
		Server = 2
	}

	public interface IContainerService
	{
		bool HasContainerIcon(int appid);

		/// <summary>
		/// The action is a completion callback run by the implementation.
		/// </summary>
		void SetContainerIcon(int appid, Action action);

		void SetContainerIcon(int appid, string name, Action action);
		void ResetContainerIcon();

		bool CheckIfIconExist(int appid);

		int GetCurrentIcon();

		ImageSource GetIconFile(int appid);

		ImageSource GetAppIcon();
	}
}
