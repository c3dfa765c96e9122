using System;

namespace Velrivel.Core.PCL
{
	/// <summary>
	/// Shows a button in the title bar that runs an action and may go back a page.
	/// </summary>
	public interface ITitlebarButton
	{
		void SetTitlebarButton(string Title, Action OnClick, bool PopPageOnClick);
	}
}
