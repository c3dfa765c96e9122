/*
 * Code-behind that loads a XAML resource dictionary of keyed data templates, one per tour question
 * type.
 */
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Resources;

public partial class TourTemplates : ResourceDictionary
{
	public TourTemplates()
	{
		// Builds the keyed templates from the XAML so they can be looked up.
		InitializeComponent();
	}

	void Switch_Toggled(System.Object sender, ToggledEventArgs e)
	{
    }
}
