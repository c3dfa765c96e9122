/*
 * Builds the page's XAML view and binds it to a new NoConnectionModel.
 */
using Velrivel.Views.Models.Generic;

namespace Velrivel.Views.Pages.Generic;

public partial class NoConnectionPage : ContentPage
{
	public NoConnectionPage()
	{
		InitializeComponent();
		BindingContext = new NoConnectionModel();
	}
}
