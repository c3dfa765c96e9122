/*
 * Binds the favorites model after giving it the page's resources and navigation. Init runs on
 * every appearance, not only the first, so a model change that Init picks up shows when the user
 * returns.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Funeral;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Funeral
{
    public partial class FavoritesPage : BaseContentPage
    {
        FavoritesModel _model;

        public FavoritesPage(AppSection section, FavoritesModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            _model.Resources = Resources;
            _model.Navigation = Navigation;
            BindingContext = _model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Favorites may have changed on a detail page opened from here.
            _model.Init();
        }
    }
}
