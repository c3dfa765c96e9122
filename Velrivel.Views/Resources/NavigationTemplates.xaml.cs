/*
 * Code-behind that loads the XAML resource dictionary of the pages' navigation headers: back
 * button, app logo (home), title, and the filter button and the buttons the page's model turns on
 * above the page content.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Resources;

public partial class NavigationTemplates : ResourceDictionary
{
	public NavigationTemplates()
	{
		InitializeComponent();
	}
}
