/*
 * Builds a horizontally scrolling, optionally rotated menu whose items are split into two stacked
 * rows. The constructor only creates and binds the model. The scroll view and its contents are
 * built on the first OnAppearing, since InitMenu is called only while scrollView is still null.
 * InitMenu reads the position setting and the model's rotation to place and size the scroll view
 * inside relativeLayout. It then fills a top row and a bottom row from the model's item template,
 * wiring each cell's tap to the model through ItemTap.
 */
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Helper;
using Velrivel.Views.Base;
using Velrivel.Views.Models;
using Constraint = Microsoft.Maui.Controls.Compatibility.Constraint;

namespace Velrivel.Views.Pages.Menu
{
	public partial class HorizontalMenu : BaseMenuPage
	{
		Velrivel.Views.Models.HorizontalMenuModel _model;

		public HorizontalMenu(AppSection section)
		{
			InitializeComponent();

			if (section == null) {
				_model = new Velrivel.Views.Models.HorizontalMenuModel(Resources, Navigation);
			}
			else {
				_model = new Velrivel.Views.Models.HorizontalMenuModel(Resources, Navigation, section);
			}

			_menuModel = _model;
			BindingContext = _model;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
            // The null check makes the menu build once; later appearances reuse the views already
            // built.
            if (scrollView == null) InitMenu();
		}

		ScrollView scrollView;

		public void InitMenu()
		{
			// The position value sets the scroll view's top edge. Empty or unrecognised values
			// keep factor 2, which is half the parent height. "Start" gives 0, and "Center" gives
			// a quarter of the parent height.
			var position = App.Logic.GetValue(Settings.HorizontalMenuPositionSetting);

			if (string.IsNullOrEmpty(position)) {
				position = "End";
			}

			double factor = 2;

			if (position == "Start") {
				factor = 0;
			}

			if (position == "Center") {
				factor = 4;
			}

			scrollView = new ScrollView();
			scrollView.Rotation = _model.Rotation;
			scrollView.Orientation = ScrollOrientation.Horizontal;
			double xAdd = 0;
			double addWidth = 0;

			// Larger rotations shift the scroll view further left and make it wider. Under 20
			// degrees either way gives -40 and +100. From 20 to under 45 gives -60 and +200. From
			// 45 to under 60 gives -80 and +400. Zero rotation, or 60 and beyond, adds nothing.
			if ((scrollView.Rotation < 0 && scrollView.Rotation > -20) || (scrollView.Rotation > 0 && scrollView.Rotation < 20)) {
				xAdd = -40;
				addWidth = 100;
			}
			else if ((scrollView.Rotation < -19 && scrollView.Rotation > -45) || (scrollView.Rotation > 19 && scrollView.Rotation < 45)) {
				xAdd = -60;
				addWidth = 200;
			}
			else if ((scrollView.Rotation < -44 && scrollView.Rotation > -60) || (scrollView.Rotation > 44 && scrollView.Rotation < 60)) {
				xAdd = -80;
				addWidth = 400;
			}

			relativeLayout.Children.Add(
				scrollView,
				Constraint.Constant(xAdd),
				Constraint.RelativeToParent((parent) => factor == 0 ? 0 : parent.Height / factor),
				Constraint.RelativeToParent((parent) => parent.Width + addWidth),
				Constraint.RelativeToParent((parent) => parent.Height / 2)
			);

			var outerLayout = new StackLayout();
			outerLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
			outerLayout.VerticalOptions = LayoutOptions.FillAndExpand;
			outerLayout.Spacing = 0;

			var menuLayout = new Grid();
			menuLayout.Margin = new Thickness(5);
			menuLayout.RowSpacing = 0;
			outerLayout.Children.Add(menuLayout);

			var grid = new StackLayout();
			grid.Spacing = 0;
			grid.HorizontalOptions = LayoutOptions.FillAndExpand;
			grid.VerticalOptions = LayoutOptions.FillAndExpand;
			grid.Orientation = StackOrientation.Horizontal;
			// Both rows get the same extra width as right margin, matching the widening of the
			// scroll view.
			grid.Margin = new Thickness(0, 0, addWidth, 0);

			var grid2 = new StackLayout();
			grid2.Spacing = 0;
			grid2.HorizontalOptions = LayoutOptions.FillAndExpand;
			grid2.VerticalOptions = LayoutOptions.FillAndExpand;
			grid2.Orientation = StackOrientation.Horizontal;
			grid2.Margin = new Thickness(0, 0, addWidth, 0);

			scrollView.Content = outerLayout;

			menuLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			// The top row takes 1.2 shares of the height and the bottom row 0.9.
			menuLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1.2, GridUnitType.Star) });
			menuLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.9, GridUnitType.Star) });
			menuLayout.Add(grid, 0, 0);
			menuLayout.Add(grid2, 0, 1);

			menuLayout.VerticalOptions = LayoutOptions.FillAndExpand;
			// Splits the items between the rows: the top row gets firstIndex items and the bottom
			// row all the rest. For 6 items firstIndex is 5/2 = 2, so 2 go on top and 4 below. For
			// 7 items it is (7-3)/2 = 2, giving 2 and 5. For 1 item it is -1, so Take yields
			// nothing and Skip yields everything.
			var firstIndex = (_model.Items.Count - 1) / 2;

			if (_model.Items.Count % 2 != 0) {
				firstIndex = (_model.Items.Count - 3) / 2;
			}

			// Top-row cells are 65% of the main page width, and bottom-row cells are 50%.
			var cellWidth = Application.Current.MainPage.Width * 0.65;
			foreach (var item in _model.Items.Take(firstIndex)) {
				var v = _model.ItemTemplate.CreateContent() as View;
				v.WidthRequest = cellWidth;
				v.BindingContext = item;
				if (ItemTap != null) {
					v.GestureRecognizers.Add(new TapGestureRecognizer { Command = ItemTap, CommandParameter = item });
				}
				grid.Children.Add(v);
			}

            cellWidth = Application.Current.MainPage.Width * 0.5;
            foreach (var item in _model.Items.Skip(firstIndex).Take(_model.Items.Count - firstIndex))
            {
                var v = _model.ItemTemplate.CreateContent() as View;
				v.WidthRequest = cellWidth;
				v.BindingContext = item;
				if (ItemTap != null) {
					v.GestureRecognizers.Add(new TapGestureRecognizer { Command = ItemTap, CommandParameter = item });
				}
                grid2.Children.Add(v);
			}

		}

        public Command ItemTap
        {
            get
            {
                return new Command((obj) => {
                    _model.OnItemTapped(obj);
                });
            }
        }

	}
}
