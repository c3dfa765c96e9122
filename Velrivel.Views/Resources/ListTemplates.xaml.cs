/*
 * Code-behind that loads a XAML resource dictionary of the lists' keyed cell templates: a simple
 * title, the no-data line, an event with its date, a location on the map and in a list.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Resources;

public partial class ListTemplates : ResourceDictionary
{
	public ListTemplates()
	{
		InitializeComponent();
	}
}
