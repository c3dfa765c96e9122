namespace Velrivel.Views.Pages.Container.Alternatives.Galveza;

/// <summary>
/// Class ResultView
/// </summary>
public partial class ResultView : ContentView
{
	/// <summary>
    /// Initializes a new instance of the <see cref="ResultView"/> class.
    /// </summary>
    public ResultView()
	{
		this.InitializeComponent();
    }
}
