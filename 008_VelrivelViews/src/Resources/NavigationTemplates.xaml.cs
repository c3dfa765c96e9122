/*
 * Code-behind that loads the XAML resource dictionary of the pages' navigation headers: back
 * button, title and filter button above the page content.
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
