/*
 * Code-behind for a XAML resource dictionary; InitializeComponent in the constructor loads the
 * styles and values defined in the markup.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Core.Data;
using MobileCMS_DTO;
using Xamarin.Forms;
using Velrivel.Views.Logic;
using Velrivel.Views.Extensions;
using MobileCMS_DTO.Objects;
using Velrivel.Views.Helper;
using MobileCMS_DTO.Objects.Menu;
using Velrivel.Views.Logic.Meeting;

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
