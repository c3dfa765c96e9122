/*
 * A MAUI content view that builds its layout from markup when constructed.
 */
namespace Velrivel.Views.Pages.Conservative;

public partial class QuestionairyView : global::Microsoft.Maui.Controls.ContentView
{
	public QuestionairyView()
	{
		// Builds the markup-defined controls, so it must run before they are used.
		InitializeComponent();
	}
}
