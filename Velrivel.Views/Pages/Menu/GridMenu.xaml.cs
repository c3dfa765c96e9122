using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;
using Velrivel.Models;
using Velrivel.Views.Base;

namespace Velrivel.Views.Pages.Menu
{
    /// <summary>
    /// Menu that shows the sections as tiles, columns tiles a row; a section given makes it the
    /// submenu of that section.
    /// </summary>
    public partial class GridMenu : BaseMenuPage
    {
        MenuModel _model;

        public GridMenu(AppSection section, int columns)
        {
            InitializeComponent();

            if (section == null)
                _model = new MenuModel(Resources);
            else
                _model = new MenuModel(Resources, section);

            _menuModel = _model;
            _model.Navigation = Navigation;

            gridLayout.Span = columns;

            BindingContext = _model;

            // The menu slider (the model's slider template) heads the tiles.
            if (_model.SliderTemplate != null)
            {
                var slider = (View)_model.SliderTemplate.CreateContent();
                slider.BindingContext = _model;
                collectionView.Header = slider;
            }
        }
    }
}
