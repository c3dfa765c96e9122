/*
 * Builds the slide-out section menu. A FlyoutMenuModel, rooted at the given section or at the
 * default set when the section is null, serves as both the binding context and the base menu
 * model. The page for its first item is prepared as FocusPage.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Menu;
using Velrivel.Views.Logic;
using MobileCMS_DTO.Objects;
using System;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.AppLogic;

namespace Velrivel.Views.Pages.Menu
{
    public partial class FlyoutMenu : BaseMenuPage
    {
        private FlyoutMenuModel _model;

        public Page FocusPage { get; set; }

        public ListView ListView
        {
            get { return listView; }
        }

        public FlyoutMenu(AppSection section)
        {
            InitializeComponent();

            if (section != null)
            {
                // Open a specific flyout menu
                _model = new FlyoutMenuModel(Resources, Navigation, section);
                _menuModel = _model;
            }
            else
            {
                _model = new FlyoutMenuModel(Resources, Navigation);
                _menuModel = _model;
            }

            BindingContext = _model;

            // Waits synchronously on the page factory and reads the first item, so the model needs
            // at least one item before this line runs.
            FocusPage = PageFactory.Get(_model.Items.FirstOrDefault().Object).Result;
        }
    }
}
