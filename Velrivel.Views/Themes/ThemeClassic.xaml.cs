/*
 * Code-behind for a XAML resource dictionary; InitializeComponent in the constructor loads the
 * styles and values defined in the markup.
 */
using Velrivel.AppLogic.Base;
using MobileCMS_DTO;
using Microsoft.Maui.Controls;
using Velrivel.Views.Logic;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Helper;

namespace Velrivel.Views.Themes
{
    public partial class ThemeClassic : ResourceDictionary
    {
        public ThemeClassic()
        {
            InitializeComponent();
        }
    }
}
