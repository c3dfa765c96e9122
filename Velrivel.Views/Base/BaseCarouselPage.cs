/*
 * Builds a carousel page in code as a three-row grid. The top row holds an image carousel with a
 * favourite button laid over it, the second a 70-unit horizontal scroll strip for thumbnails, and
 * the third a 10-unit gap. The carousel position and the button's text, visibility and command are
 * bound to the page model. The carousel and thumbnail layout are exposed as properties for derived
 * pages to fill.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using CarouselView.FormsPlugin.Abstractions;
using FFImageLoading.Forms;
using Velrivel.Views.Helper;
using Velrivel.Views.Logic;
using Velrivel.Views.Controls;

namespace Velrivel.Views.Base
{
    public class BaseCarouselPage: BaseContentPage
    {
        public CarouselViewControl CarouselView
        {
            get; set;
        }
        /// <summary>
        /// Horizontal stack inside the scroll view; derived pages populate the thumbnails here.
        /// </summary>
        public BindableStackLayout ThumbView
        {
            get;
            set;
        }

        public BaseCarouselPage(AppSection section, BaseModel model): base(section, model)
        {
            var grid = new Grid();

            var controlTemplate = ControlTemplateFactory.Get();

            // The top padding equals the template's content inset, so the content starts below
            // that inset.
            grid.Padding = new Thickness(0, controlTemplate.ContentInset, 0, 0);

            // Row 0 takes all remaining height, row 1 is the 70-unit thumbnail strip, and row 2 is
            // an empty 10-unit gap.
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(70) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(10) });
            grid.BackgroundColor = model.Color3;

            var scrollView = new ScrollView();
            scrollView.HorizontalOptions = LayoutOptions.FillAndExpand;
            scrollView.BackgroundColor = model.Color3;
            scrollView.HeightRequest = 70;
            scrollView.Orientation = ScrollOrientation.Horizontal;

            ThumbView = new BindableStackLayout();
            ThumbView.HeightRequest = 70;
            ThumbView.VerticalOptions = LayoutOptions.FillAndExpand;
            ThumbView.HorizontalOptions = LayoutOptions.FillAndExpand;
            ThumbView.Spacing = 0;
            ThumbView.Margin = 5;
            ThumbView.Orientation = StackOrientation.Horizontal;

            scrollView.Content = ThumbView;

            var favoriteButton = new ExButton
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                Margin = model.Margin,
                Padding = new Thickness(10,10,10,10),
                BackgroundColor = model.Color1,
                BindingContext = model
            };

            favoriteButton.SetBinding(Button.TextProperty, "FavoriteText");
            favoriteButton.SetBinding(Button.IsVisibleProperty, "ShowFavoriteButton");
            favoriteButton.SetBinding(Button.CommandProperty, "FavoriteCommand");
            // Set as a dynamic resource, so the style follows later changes to this key.
            favoriteButton.SetDynamicResource(Button.StyleProperty, "Button-FntBig-Hsz3-Clr3");

            var carousel = new CarouselViewControl();
            carousel.HorizontalOptions = LayoutOptions.FillAndExpand;
            carousel.VerticalOptions = LayoutOptions.FillAndExpand;
            carousel.BackgroundColor = model.Color3;

            CarouselView = carousel;

            CarouselView.SetBinding(CarouselViewControl.PositionProperty, "Position");
            CarouselView.BindingContext = model;


            grid.Add(carousel, 0, 0);
            // Added after the carousel in the same cell, so it is drawn on top, anchored at the
            // cell's top by VerticalOptions Start.
            grid.Add(favoriteButton, 0, 0);
            grid.Add(scrollView, 0, 1);


            this.Content = grid;

        }

    }
}
