/*
 * Builds a fixed placeholder page in code: a 50 by 50 white frame, centred on screen, holding a
 * large black label, set over a solid background colour.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Menu;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Menu
{
    public partial class PopOverMenu : ContentPage
    {
        public PopOverMenu ()
		{
			InitializeComponent ();
            Frame popup = new Frame
            {
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 50,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 50,
                BackgroundColor = Colors.White,
                Content = new Label
                {
                    Text = "Hello",
                    FontSize = Device.GetNamedSize (NamedSize.Large, typeof (Label)),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    TextColor = Colors.Black
                }
            };
            // Assigning Content replaces whatever InitializeComponent loaded from the XAML, so
            // only the frame built here is shown.
            this.Content = popup;
            this.BackgroundColor = Color.FromHex ("#C82630");
      }
	}
}
