/*
 * Shows a section's content items as carousel slides and opens the details of the current slide on
 * tap. Content is loaded on each appearance except when returning from a detail page opened by a
 * tap.
 */
using System;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    /// <summary>
    /// Shows the content items of a section as carousel slides; a tapped slide opens its details
    /// </summary>
    public partial class CarouselItemsPage : BaseContentPage
    {
        CarouselItemsModel _model;

        public CarouselItemsPage(AppSection section, CarouselItemsModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            _model.NavbarInitMaxSize = false;
            _model.Navigation = Navigation;
            // The model gets the page's resource dictionary in addition to navigation.
            _model.Resources = Resources;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The flag is cleared right after, so only the appearance that follows a tap skips
            // loading.
            if (!IsBackNavigation)
                _model.LoadContent();
            IsBackNavigation = false;
        }

        void OnTapped(object sender, EventArgs e)
        {
            if (carouselView.CurrentItem == null)
                return;

            // The flag is set before the detail page opens, so coming back does not reload the
            // carousel.
            IsBackNavigation = true;
            _model.ItemSelected(carouselView.CurrentItem);
        }
    }
}
