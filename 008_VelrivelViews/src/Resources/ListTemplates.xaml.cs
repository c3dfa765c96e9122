/*
 * Code-behind that loads a XAML resource dictionary of the lists' keyed cell templates: a simple
 * title, the no-data line, an event with its date and a location.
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
