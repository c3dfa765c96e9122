/*
 * Code-behind that loads the XAML resource dictionary of the gym pages: the lesson detail, the
 * Sportivity lesson rows with their date strip and occupancy converter, and the BMI calculator.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Resources;

public partial class GymTemplates : ResourceDictionary
{
	public GymTemplates()
	{
		InitializeComponent();
	}
}
