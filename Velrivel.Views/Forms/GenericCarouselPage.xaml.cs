/*
 * Shows a swipeable gallery of remote images, one carousel page per URL. Each time the page
 * appears, it reads a serialized URL list from user data and, if one is stored, deserializes it
 * into ImageUrls. It then adds to the carousel one black page with a full-size image for every
 * URL.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Velrivel.Core.PCL;
using Velrivel.Forms;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms
{
	public partial class GenericCarouselPage : CCarouselPage
    {

        /// <summary>
        /// Declared with new, so it hides any ImageUrls member of the base page; code holding a
        /// base-typed reference sees the base member instead.
        /// </summary>
        public new List<string> ImageUrls { get; set; }

		public GenericCarouselPage(AppSection section) : base(section)
		{
			InitializeComponent ();
		}



        protected override void OnAppearing()
        {
            base.OnAppearing();

            // An empty string means no list is stored; ImageUrls then keeps whatever value it
            // already had.
            var serUrls = UserData.GetString("ImageUrlListSerialized", "");
            if (serUrls != "")
            {
                // The serializer is told the list type up front so it can rebuild a List<string>.
                var serializer = new Core.PCL.Serializer.ObjectSerializer(new[]
                {
                    typeof(List<string>)
                });

                ImageUrls = new List<string>();
                // This replaces the empty list made on the line above with the deserialized one.
                ImageUrls = serializer.DeserializeObject<List<string>>(serUrls);
            }

            // A URL that Uri cannot parse throws here and stops the loop; pages added before it
            // stay in the carousel.
            try
            {
                if (ImageUrls != null)
                {
                    this.Children.Clear();
                    foreach (var url in ImageUrls)
                    {
                        // Each URL gets its own page, so the number of carousel pages equals the
                        // number of URLs.
                        var newContPage = new Microsoft.Maui.Controls.ContentPage();
                        var stacklColor = new StackLayout()
                        {
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            BackgroundColor = Microsoft.Maui.Graphics.Colors.Black
                        };
                        newContPage.Content = stacklColor;

                        var image = new Microsoft.Maui.Controls.Image()
                        {
                            Source = ImageSource.FromUri(new Uri(url)),
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.FillAndExpand
                        };
                        stacklColor.Children.Add(image);

                        this.Children.Add(newContPage);
                    }
                }
            }
            catch (Exception)
            {
                var newContPage = new Microsoft.Maui.Controls.ContentPage();
                var stacklColor = new StackLayout()
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = Microsoft.Maui.Graphics.Colors.Black
                };
                newContPage.Content = stacklColor;
            }
            

        }

	}
}
