/*
 * A MAUI content view whose constructor only loads its layout declared in XAML.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace Velrivel.Views.Pages.Container.Alternatives.Galveza;

public partial class SetupAppView : ContentView
{
	public SetupAppView()
	{
		// Builds the elements declared in the matching XAML markup for this view.
		InitializeComponent();
	}
}
