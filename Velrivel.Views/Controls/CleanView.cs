/*
 * A web view carrying back and forward commands assigned from outside.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
	public class CleanView : WebView
	{
		public Command GoBackNav { get; set; }
		public Command GoForwardNav { get; set; }

		public CleanView()
		{
		}
	}
}
