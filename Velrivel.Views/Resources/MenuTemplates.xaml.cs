/*
 * Code-behind that loads a XAML resource dictionary of the menu's keyed templates: the menu
 * navigation bar, the slider and the settings entry.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Resources;

public partial class MenuTemplates : ResourceDictionary
{
	public MenuTemplates()
	{
		InitializeComponent();
	}
}
