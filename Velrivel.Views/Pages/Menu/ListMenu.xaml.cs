/*
 * Shows the menu as a list under a header area. The header's height comes from the top-margin
 * setting, and its background fades in as the list scrolls. A null section marks the page as the
 * top menu. A given section marks it as a submenu, which makes the header taller.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Models;

using Velrivel.Views.Controls;

using Velrivel.Views.Base;


namespace Velrivel.Views.Pages.Menu
{
	public partial class ListMenu : BaseMenuPage
	{
		ListMenuModel _model;
		bool isSubMenu;

		public ListMenu(AppSection section)
		{
			InitializeComponent();

			if (section == null) {
				_model = new ListMenuModel(Resources, Navigation);
				isSubMenu = false;
			}
			else {
				_model = new ListMenuModel(Resources, Navigation, section);
				isSubMenu = true;
			}

			_menuModel = _model;

			_model.Navigation = Navigation;

			BindingContext = _model;

			SetMenuOptions();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// Unsubscribing first keeps a single handler across repeated appearances.
			listView.OnScrolled -= OnListViewScrolled;
			listView.OnScrolled += OnListViewScrolled;
		}

		void OnListViewScrolled(object sender, EventArgs e)
		{
                var headerBackgroundColor = _model.HeaderBackgroundColor;
                if (listView.ScrollY < 0)
                {
                    headerBox.BackgroundColor = Color.FromRgba(headerBackgroundColor.Red, headerBackgroundColor.Green, headerBackgroundColor.Blue, 0);
                }
                else
                {
                    
                    // Alpha rises linearly over the first 50 units of ScrollY and then stays at
                    // the header alpha. Negative overscroll keeps it at 0.
                    var alpha = (headerBackgroundColor.Alpha / 50) * listView.ScrollY;

                    if (listView.ScrollY > 50)
                    {
                        alpha = headerBackgroundColor.Alpha;
                    }

                    headerBox.BackgroundColor = Color.FromRgba(headerBackgroundColor.Red, headerBackgroundColor.Green, headerBackgroundColor.Blue, alpha);
                }
		}

		void SetMenuOptions()
		{
			header.HeightRequest = 0;

			var marginTop = App.Logic.GetValue(Settings.MenuTopMarginSetting);

			if (!string.IsNullOrEmpty(marginTop)) {
				var marginTopInt = 0;
				// If the value fails to parse, the margin stays 0 and the header keeps zero
				// height. Otherwise 50 is added on iPhone X and 60 for a submenu, so "20" on a
				// submenu gives 80.
				try {
					marginTopInt = int.Parse(marginTop);

					if (App.Logic.IsiPhoneX)
						marginTopInt += 50;

					if (isSubMenu)
						marginTopInt += 60;

				}
				catch (Exception) {
				}
				if (marginTopInt > 0)
					header.HeightRequest = marginTopInt;
			}

			headerBox.BackgroundColor = Color.FromRgba(_model.HeaderBackgroundColor.Red, _model.HeaderBackgroundColor.Green, _model.HeaderBackgroundColor.Blue, 0);

		}

		void OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			_model.OnItemTapped(e.Item);
			// Clearing the selection lets the same row be tapped again.
			listView.SelectedItem = null;
		}
	}
}
