/*
 * A top-style menu page that only builds its menu model, for a given section or none, hands it to
 * the base page and binds it; all layout comes from XAML.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Models;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Helper;

namespace Velrivel.Views.Pages.Menu
{
	public partial class TopMenu : BaseMenuPage
	{
		TopMenuModel _model;

		public TopMenu(AppSection section)
		{
            InitializeComponent();

            if (section == null) {
                _model = new TopMenuModel(Resources, Navigation);
            }
            else {
                _model = new TopMenuModel(Resources, Navigation, section);
            }

            _menuModel = _model;

            BindingContext = _model;
			
		}
	}
}
