/*
 * Builds a scrolling menu of content sections, in which the view at the scroll position is drawn
 * tall and shrinks while the view below it grows by the same amount. The constructor turns each
 * section item into a view from the model's item template, appends a settings view at the end and
 * hooks the scroll event. DoScrollLogic then sets every view's HeightRequest from the scroll
 * offset. The shared _menuViews list is indexed in step with _model.Items, so a view's index
 * matches its section's index.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System.Collections.ObjectModel;

namespace Velrivel.Views.Pages.Menu
{
    public partial class AnimListMenu : Velrivel.Views.Base.BaseMenuPage
    {
        AnimListMenuModel _model;

        /// <summary>
        /// The tall height for the current item and the normal height for all the others, both used
        /// by DoScrollLogic to split the space between two neighbouring views.
        /// </summary>
        double _firstItemHeight = 260;
        double _itemHeight = 140;
        double _allItemsHeight = 0;

        /// <summary>
        /// Holds one view per section plus the settings view at the end, so it has one more entry
        /// than _model.Items.
        /// </summary>
        ObservableCollection<View> _menuViews;

        public AnimListMenu(MobileCMS_DTO.Objects.AppSection section)
        {
            InitializeComponent();

            if (section == null)
            {
                _model = new AnimListMenuModel(this.Resources, this.Navigation);
            }
            else
            {
                _model = new AnimListMenuModel(this.Resources, this.Navigation, section);
            }

            _menuModel = _model;

            _menuViews = new ObservableCollection<View>();

            foreach (SectionItem item in _model.Items)
            {
                View content = _model.ItemTemplate.CreateContent() as View;

                // IndexOf returns the first match, so a duplicate of the first item would also get
                // the tall height.
                if (_model.Items.IndexOf(item) == 0)
                    content.HeightRequest = _firstItemHeight;
                else content.HeightRequest = _itemHeight;

                content.BindingContext = item;

                // The getter always builds a new Command and never returns null, so every section
                // view gets a tap recognizer.
                if (ItemTap != null)
                {
                    content.GestureRecognizers.Add(new TapGestureRecognizer()
                    {
                        Command = ItemTap,
                        CommandParameter = item
                    });

                }

                _menuViews.Add(content);
            }

            // The settings entry is added after the sections and has no tap recognizer.
            View settingsContent = ((DataTemplate)Resources["MenuSettingsTemplate1"]).CreateContent() as View;
            _menuViews.Add(settingsContent);

            stackItems.ItemsSource = _menuViews;

            _model.Navigation = this.Navigation;
            this.BindingContext = _model;

            _allItemsHeight = (_menuViews.Count - 1) * (_itemHeight + stackItems.Spacing) + _firstItemHeight;

            scrollView.Scrolled += (sender, e) =>
            {
                // Subtracting the slider's height means the menu offset starts at zero only once
                // the slider has scrolled away. Negative values are clamped below.
                DoScrollLogic(e.ScrollY - sliderTemplate.Height);
            };
        }

        public Command ItemTap
        {
            get
            {
                return new Command((obj) =>
                {
                    _model.OnItemTapped(obj);
                });
            }
        }

        public void DoScrollLogic(double scrollY)
        {
            try
            {
                foreach (View view in _menuViews)
                {
                    // Resetting every view first leaves at most two views with a height other than
                    // the normal one.
                    view.HeightRequest = _itemHeight;
                }

                double scrollViewY = scrollY;
                // Measures the offset in normal item heights. The integer part picks the current
                // view and the fraction drives the shrink.
                double position = scrollY / _itemHeight;

                if (position < 0) position = 0;

                double currentPosition = position;

                int currentPositionInt = (int)Math.Floor(currentPosition);
                SectionItem menuItem = currentPositionInt < _model.Items.Count ? _model.Items[currentPositionInt] : null;

                View menuView = _menuViews[currentPositionInt];

                double correct = (position * _firstItemHeight);
                scrollY = scrollViewY;

                // For example, scrollY 210 gives position 1.5, so view 1 gets 260 - 140 * 0.5 =
                // 190.
                menuView.HeightRequest = _firstItemHeight - (_itemHeight * (currentPosition - (int)(currentPosition)));
                if (menuView.HeightRequest < _itemHeight)
                    menuView.HeightRequest = _itemHeight;

                if (!(_menuViews.Count < currentPositionInt))
                {
                    // The next view grows by what the current one lost: 140 + (260 - 190) = 210.
                    // The pair always adds up to 400, so the total height stays constant.
                    var item2 = _menuViews[currentPositionInt + 1];
                    item2.HeightRequest = _itemHeight + (_firstItemHeight - menuView.HeightRequest);
                }
            }
            catch (Exception)
            {
            }

        }
    }
}
