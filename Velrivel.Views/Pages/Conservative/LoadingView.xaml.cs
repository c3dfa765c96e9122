/*
 * MAUI content view whose constructor loads its XAML-declared children via InitializeComponent.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;

namespace Velrivel.Views.Pages.Conservative;

public partial class LoadingView : ContentView
{
    public LoadingView()
    {
        InitializeComponent();
    }
}
