/*
 * Shows a titled action button in the current PCL activity's title bar. Its click runs the
 * caller's action and can then go back one page.
 */
using System;
using Microsoft.Maui.Controls;
using Velrivel.CMSApi;
using Android.Widget;
using Android.Views;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Core.Droid.TitlebarButtonImplementation))]
namespace Velrivel.Core.Droid
{
	public class TitlebarButtonImplementation : Velrivel.Core.PCL.ITitlebarButton
	{

		public void SetTitlebarButton(string Title, Action OnClick, bool PopPageOnClick){
			
			// The handler runs OnClick first, when one is given, and only then presses back, so
			// the action runs before the page is popped.
			PCLActivity.CurrentTitlebar.ShowActionButton(Title, -1, 0, delegate {

				if(OnClick != null)
					OnClick();

				if(PopPageOnClick)
					PCLActivity.CurrentPCLActivity.PressBack();
				
			}, Title_Display_Seconds, true);
			
		}
		/// <summary>
		/// Passed as the button's display-seconds argument; it is shared by all calls.
		/// </summary>
		private static int Title_Display_Seconds = 5;
	}
}
