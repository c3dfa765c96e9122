/*
 * Builds the resource dictionary and loads the styles declared in its paired XAML file.
 */
namespace Velrivel.Views.Resources;

public partial class GenericResources : ResourceDictionary
{
	public GenericResources()
	{
		InitializeComponent();
	}
}
