/*
 * MAUI ContentView code-behind whose constructor only loads its XAML-defined layout.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Conservative
{
	public partial class CompletedView : ContentView
	{
		public CompletedView()
		{
			InitializeComponent();
		}
	}
}
