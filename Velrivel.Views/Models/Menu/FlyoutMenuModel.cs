/*
 * Flyout menu model that, once built, loads a hamburger icon tinted with the navigation bar text
 * color and takes its menu template from the given resources, raising change notifications for
 * both.
 */
using Velrivel.Views.Data.Loader;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Menu
{
    public class FlyoutMenuModel : Velrivel.Models.MenuModel
    {
        public DataTemplate MenuTemplate { get; set; }
        public ImageSource HamburgerIcon { get; set; }

        public FlyoutMenuModel(ResourceDictionary resources, INavigation navigation) : base(resources)
        {
            this.Resources = resources;
            this.Navigation = navigation;
            this.Init();
        }

        public FlyoutMenuModel(ResourceDictionary resources, INavigation navigation, MobileCMS_DTO.Objects.AppSection section) : base(resources, section)
        {
            this.Resources = resources;
            this.Navigation = navigation;
            this.Section = section;
            this.Init();
        }

        /// <summary>
        /// Both constructors call this last because it reads Resources, which must already be
        /// assigned.
        /// </summary>
        public void Init()
        {
            this.HamburgerIcon = ImageLoader.GetSvgImage("feather", "Menu", Velrivel.AppLogic.Base.App.Settings.NavigationBarTextColor);
            OnPropertyChanged("HamburgerIcon");
            // The resources must hold a DataTemplate under this key, or the lookup or the cast
            // fails.
            this.MenuTemplate = (DataTemplate)this.Resources["FlyoutMenuTemplate1"];
            OnPropertyChanged("MenuTemplate");
        }
    }
}
