/*
 * Builds a block-style menu page. The constructor creates the menu model, for a given section or
 * none, binds it, and then places one grid cell per item using the model's position pattern.
 * Tapping a cell goes through ItemTap to the model. Scrolling fades the header background in, from
 * transparent up to the header color's own alpha, over the first 50 units.
 */
using System;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Models;
using Velrivel.Views.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Controls;

namespace Velrivel.Views.Pages.Menu
{
	public partial class BlockMenu : BaseMenuPage
	{
		BlockMenuModel _model;

		public BlockMenu(AppSection section)
		{
			InitializeComponent();
            DLToolkit.Forms.Controls.FlowListView.Init();

			if (section == null) {
				_model = new BlockMenuModel(Resources, Navigation);
			}
			else {
				_model = new BlockMenuModel(Resources, Navigation, section);
			}

			// Hands the model to the base page through _menuModel, then makes it the binding
			// source for the XAML.
			_menuModel = _model;
			BindingContext = _model;

			GenerateGrid();

			var headerBackgroundColor = _model.HeaderBackgroundColor;
			// The header starts fully transparent in the model's header color, and the scroll
			// handler raises its alpha later.
			headerBox.BackgroundColor = Color.FromRgba(headerBackgroundColor.Red, headerBackgroundColor.Green, headerBackgroundColor.Blue, 0);
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Removing the handler before adding it keeps a single subscription when the page
			// appears more than once.
			scrollView.Scrolled -= OnScrollViewScrolled;
			scrollView.Scrolled += OnScrollViewScrolled;
		}

		void OnScrollViewScrolled(object sender, ScrolledEventArgs e)
		{
                var headerBackgroundColor = _model.HeaderBackgroundColor;
                if (scrollView.ScrollY < 0)
                {
                    headerBox.BackgroundColor = Color.FromRgba(headerBackgroundColor.Red, headerBackgroundColor.Green, headerBackgroundColor.Blue, 0);
                }
                else
                {
                    // Alpha grows linearly with the scroll offset: with a header alpha of 0.8, a
                    // ScrollY of 25 gives 0.4. Past 50 it is clamped to the full header alpha, and
                    // negative overscroll keeps it at 0.
                    var alpha = (headerBackgroundColor.Alpha / 50) * scrollView.ScrollY;

                    if (scrollView.ScrollY > 50)
                    {
                        alpha = headerBackgroundColor.Alpha;
                    }

                    headerBox.BackgroundColor = Color.FromRgba(headerBackgroundColor.Red, headerBackgroundColor.Green, headerBackgroundColor.Blue, alpha);
                }
		}

		void GenerateGrid()
		{
			int cellViews = 0;
			foreach (var item in _model.Items) {
				// Items beyond the number of pattern entries get no cell. Because cellViews stops
				// advancing, every later item is skipped too.
				if (_model.Pattern.Count <= cellViews) continue;

				var pattern = _model.Pattern[cellViews];

				var cell = _model.ColumnItemTemplate.CreateContent() as View;
				cell.BindingContext = item;
				// The cell is transparent so that any background view placed under it stays
				// visible.
				cell.BackgroundColor = Color.FromRgba(255, 255, 255, 0);

				if (ItemTap != null) {
					cell.GestureRecognizers.Add(new TapGestureRecognizer { Command = ItemTap, CommandParameter = item });
				}

				// In column 0, with the span setting on and an item that has a background image, a
				// view is added first. It spans all columns and the pattern's height, so the cell
				// added after it is drawn on top.
				if (pattern.Column == 0 && App.Logic.GetBoolValue(Settings.BlockMenuBackgroundImageColumnSpanSetting) && !string.IsNullOrEmpty(item.Object.BackgroundImage)) {
					var backImageColumn = Resources["BlockMenuBackgroundTemplate1"] as DataTemplate;
					var cell2 = backImageColumn.CreateContent() as View;
					cell2.BindingContext = item;
					grid.Add(cell2, pattern.Column, pattern.Row);
					Grid.SetColumnSpan(cell2, _model.NumberOfColumns);
					Grid.SetRowSpan(cell2, pattern.Height);
				}

				grid.Add(cell, pattern.Column, pattern.Row);
				Grid.SetRowSpan(cell, pattern.Height);
				Grid.SetColumnSpan(cell, pattern.Width);

				cellViews++;
			}
		}

        /// <summary>
        /// Each read returns a new Command that passes the tapped item to the model's OnItemTapped.
        /// </summary>
        public Command ItemTap
        {
            get
            {
                return new Command((obj) => {
                    _model.OnItemTapped(obj);
                });
            }
        }
        void OnLastItemTapped(object sender, ItemTappedEventArgs e)
		{
		}
	}
}
