using System;

namespace Velrivel.Core.PCL
{
	/// <summary>
	/// Hands an item to the phone's other apps: the agenda and the share sheet.
	/// </summary>
	public interface IAppOpener
	{
		void AddToAgenda(string ItemTitle, string ItemDescription, DateTime From, DateTime To);

		void Share(string Text, Uri Link, Uri ImageUrl, Microsoft.Maui.Controls.Page page);
	}
}
