/*
 * Lists a playlist section's videos bound to a VideoItemsModel, loading them on each appearance
 * except when returning from a tapped video. A tap marks that return, passes the item to the model
 * and clears the list selection, so the same row can be tapped again.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    /// <summary>
    /// List of the videos of a playlist section
    /// </summary>
    public partial class VideoPage : BaseContentPage
    {
        VideoItemsModel _model;

        public VideoPage(AppSection section, VideoItemsModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            _model.NavbarInitMaxSize = false;
            _model.Navigation = Navigation;
            _model.Resources = Resources;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (!IsBackNavigation)
                _model.LoadContent();
            IsBackNavigation = false;
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            IsBackNavigation = true;
            _model.ItemSelected(e.Item);
            listView.SelectedItem = null;
        }
    }
}
