/*
 * Code-behind that loads a XAML resource dictionary of keyed data templates, one per onboarding
 * step.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Resources;

public partial class OnBoardingTemplates : ResourceDictionary
{
	public OnBoardingTemplates()
	{
		InitializeComponent();
	}
}
