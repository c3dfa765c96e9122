/*
 * MAUI content view whose constructor builds its layout from the paired XAML.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;

namespace Velrivel.Views.Pages.Conservative;

public partial class IntroductionView : ContentView
{
    public IntroductionView()
    {
        InitializeComponent();
    }
}
