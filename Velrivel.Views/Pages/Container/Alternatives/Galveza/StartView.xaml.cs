/*
 * Code-behind for a MAUI content view whose layout lives in XAML.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Container.Alternatives.Galveza;

public partial class StartView : ContentView
{
	/// <summary>
	/// Loads the controls declared in the paired XAML.
	/// </summary>
	public StartView() => InitializeComponent();
}
