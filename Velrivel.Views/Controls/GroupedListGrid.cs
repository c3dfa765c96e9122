/*
 * Builds a two-column screen: a week strip takes the left 20% of the width and a list takes the
 * right 80%. SetDateBrowser fills the strip from four templates that the caller sets: a back
 * control, seven day cells from Monday to Sunday, a forward control and a date-picker control, so
 * it must run after those templates are assigned. Day taps, week arrows and the DatePicker move
 * CurrentMonday and CurrentSelectedDate, rebind the day cells with new DateItem objects and report
 * the chosen day through ItemTapped. List taps go to ListItemTapped.
 */
using System;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using FFImageLoading.Forms;
using System.ComponentModel;
using Velrivel.Views.Logic;
using Velrivel.Models;
using Velrivel.Views.Models;
using Velrivel.AppLogic.Base;

namespace Velrivel.Views.Controls
{
    public class GroupedListGrid : Grid
    {
        /// <summary>
        /// It shares a cell with GridDates, is opened only through SelectDates and is read back in
        /// SelectedDateChanged.
        /// </summary>
        public DatePicker datePicker;
        public Grid GridDates { get; set; }
        public ExListView ListViewItems { get; set; }

        public ScrollView GroupScrollView { get; set; }
        
        public bool GroupUseDateBrowse { get; set; }
        
        public DataTemplate BrowseBack { get; set; }
        
        public DataTemplate BrowseForward { get; set; }

        public DataTemplate SelectDate { get; set; }

        public DataTemplate GroupItemTemplate { get; set; }

        /// <summary>
        /// Monday of the week shown in the day cells; UpdateDates moves it by seven days or jumps
        /// to a given Monday.
        /// </summary>
        public DateTime CurrentMonday { get; set; }

        /// <summary>
        /// The highlighted day; only its Date part is compared when deciding which cell is
        /// Selected.
        /// </summary>
        public DateTime CurrentSelectedDate { get; set; }

        public DateTime NewSelectedDate { get; set; }

        public Action<DateItem> ItemTapped { get; set; }

        public Action<object> ListItemTapped { get; set; }

        /// <summary>
        /// Set to true on every list tap; nothing in this class sets it back.
        /// </summary>
        public bool IsBackNavigation { get; set; }

        /// <summary>
        /// Supplies the translated alert texts used in SelectedDateChanged.
        /// </summary>
        BaseModel model = new BaseModel();

        public GroupedListGrid()
        {
            this.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.2, GridUnitType.Star) });
            this.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.8, GridUnitType.Star) });
            this.ColumnSpacing = 0;

            GroupScrollView = new ScrollView();
            ListViewItems = new ExListView();
            ListViewItems.HasUnevenRows = true;
            ListViewItems.SeparatorVisibility = SeparatorVisibility.None;

            GroupScrollView.HorizontalOptions = LayoutOptions.FillAndExpand;
            ListViewItems.HorizontalOptions = LayoutOptions.FillAndExpand;

            GroupScrollView.VerticalOptions = LayoutOptions.FillAndExpand;
            ListViewItems.VerticalOptions = LayoutOptions.FillAndExpand;

            ListViewItems.BackgroundColor = App.Settings.Color3;
            GroupScrollView.BackgroundColor = App.Settings.Color4;

            // The callback is invoked without a null check, so SetListItemTapped must run first;
            // clearing SelectedItem afterwards removes the highlight so the same row can be tapped
            // again.
            ListViewItems.ItemTapped += (sender, e) =>
            {
                IsBackNavigation = true;
                ListItemTapped(e.Item);
                ListViewItems.SelectedItem = null;
            };

            GridDates = new Grid();
            GridDates.RowSpacing = 0;

            GridDates.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // There are ten rows: back (row 0), seven days (rows 1 to 7), forward (row 8) and the
            // picker control (row 9). The star values are proportional, so each day row is 1.5
            // times the height of an arrow row.
            GridDates.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.08, GridUnitType.Star) });
            GridDates.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.12, GridUnitType.Star) });
            GridDates.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.12, GridUnitType.Star) });
            GridDates.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.12, GridUnitType.Star) });
            GridDates.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.12, GridUnitType.Star) });
            GridDates.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.12, GridUnitType.Star) });
            GridDates.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.12, GridUnitType.Star) });
            GridDates.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.12, GridUnitType.Star) });
            GridDates.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.08, GridUnitType.Star) });
            GridDates.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.08, GridUnitType.Star) });

            GridDates.HorizontalOptions = LayoutOptions.FillAndExpand;
            GridDates.VerticalOptions = LayoutOptions.FillAndExpand;

            GridDates.BackgroundColor = App.Settings.Color3;

            datePicker = new DatePicker();
            // A choice made in the picker is handled when the picker loses focus, not on each date
            // change.
            datePicker.Unfocused += SelectedDateChanged;
            // It lands in cell 0,0 before GridDates, so GridDates, added afterwards, is drawn over
            // it.
            Children.Add(datePicker);

            this.Add(GridDates, 0, 0);
            this.Add(ListViewItems, 1, 0);
        }

        private void SelectedDateChanged(object sender, FocusEventArgs e)
        {
            // Comparing short-date strings ignores the time of day, so closing the picker on the
            // same date does nothing.
            if (datePicker.Date.Value.ToString("d") != CurrentSelectedDate.ToString("d"))
            {
                var selectedMonday = datePicker.Date.Value.StartOfWeek(DayOfWeek.Monday);
                CurrentSelectedDate = datePicker.Date.Value;
                var dateItem = new DateItem(datePicker.Date.Value, true);
                // Moves the strip to the picked date's week; because a Monday is passed,
                // UpdateDates ignores the forward flag.
                UpdateDates(true, selectedMonday);
                // The cell is looked up by the numeric DayOfWeek of the picked date. If its
                // binding context is not a DateItem, a translated alert is shown and ItemTapped is
                // not called.
                var view = (View)GridDates.Children[(int)CurrentSelectedDate.DayOfWeek];
                var hasClasses = view.BindingContext as DateItem;
                if(hasClasses == null)
                {
                    Application.Current.MainPage.DisplayAlert(string.Empty, model.Translation["RegistrationWrongDate"], model.Translation["generic_ok"]);
                }
                else
                ItemTapped(dateItem);
            }
        }

        private async void SelectDates()
        {
            // Visibility is toggled, the current selection is loaded into the picker and the
            // picker is focused to bring it up; the user's result arrives in SelectedDateChanged.
            datePicker.IsVisible = false;
            datePicker.IsVisible = true;
            datePicker.Date = CurrentSelectedDate;
            datePicker.Focus();
        }

        public void SetItemTapped(Action<DateItem> itemTapped)
        {
            ItemTapped = itemTapped;
        }

        public void SetListItemTapped(Action<object> listItemTapped)
        {
            ListItemTapped = listItemTapped;
        }

        public void SetDateBrowser()
        {
            var currentSelectedDate = DateTime.Now;
            CurrentSelectedDate = currentSelectedDate;
            var newList = new List<DateTime>();
            var today = DateTime.Now;
            // Steps back to this week's Monday. DayOfWeek counts Sunday as 0, so on a Wednesday
            // (3) diff is -2; on a Sunday diff starts at 1 and becomes -6, which gives the
            // previous Monday.
            var diff = 1 - (int)today.DayOfWeek;
            if (diff > 0)
                diff -= 7;
            var monday = today.AddDays(diff);
            CurrentMonday = monday;
            newList.Add(monday);
            for(int i = 1; i < 7; i++)
            {
                newList.Add(monday.AddDays(i));
            }

            // Each recognizer is created once. TgForDate serves all seven day cells, and the
            // tapped view arrives as the sender.
            TapGestureRecognizer TgForBack = new TapGestureRecognizer();
            TgForBack.Tapped += (s, e) =>
                {
                    UpdateDates(false);
                };
            TapGestureRecognizer TgForForward = new TapGestureRecognizer();
            TgForForward.Tapped += (s, e) =>
                {
                    UpdateDates(true);
                };

            TapGestureRecognizer TgForSelectDate = new TapGestureRecognizer();
            TgForSelectDate.Tapped += (s, e) =>
            {
                SelectDates();
            };

            TapGestureRecognizer TgForDate = new TapGestureRecognizer();
            TgForDate.Tapped += (s, e) =>
            {
                DateTapped(s);
            };

            // Each template's root must be a View, because the result of the as cast is used
            // without a check. Children are added in row order, and UpdateDates and DateTapped
            // rely on that index order.
            var back = BrowseBack.CreateContent() as View;
            back.GestureRecognizers.Add(TgForBack);
            GridDates.Add(back, 0, 0);

            foreach (var date in newList)
            {
                var x = GroupItemTemplate.CreateContent() as View;
                x.GestureRecognizers.Add(TgForDate);
                // Only the cell whose date equals today's date starts out selected.
                var dateDisplay = new DateItem(date :date);
                if (date.Date == CurrentSelectedDate.Date)
                    dateDisplay.Selected = true;
                else
                    dateDisplay.Selected = false;

                x.BindingContext = dateDisplay;

                // The seven dates are distinct, so IndexOf gives positions 0 to 6, which become
                // rows 1 to 7.
                GridDates.Add(x, 0, newList.IndexOf(date) + 1);
            }

            var forward = BrowseForward.CreateContent() as View;
            forward.GestureRecognizers.Add(TgForForward);
            GridDates.Add(forward, 0, 8);

            var selectDate = SelectDate.CreateContent() as View;
            selectDate.GestureRecognizers.Add(TgForSelectDate);
            GridDates.Add(selectDate, 0, 9);
        }

        void DateTapped(object s)
        {
            // ItemTapped runs before the highlight moves, so the callback still sees the previous
            // CurrentSelectedDate.
            var dateClicked = s as View;
            var item = dateClicked.BindingContext as DateItem;
            ItemTapped(item);

            // With ten children the loop covers indexes 1 to 7, the day cells only, and clears
            // every highlight before the tapped cell is marked.
            for (int i = 1; i < GridDates.Children.Count - 2; i++)
            {
                var view = (View)GridDates.Children[i];
                var dateItem = view.BindingContext as DateItem;
                dateItem.Selected = false;
            }

            CurrentSelectedDate = item.Date;
            item.Selected = true;
            // The colour change itself comes from the Selected setter, which raises
            // BackgroundColor.
            dateClicked.BindingContext = item;

            // CurrentSelectedDate is a plain auto-property that raises nothing on its own, so the
            // change is announced here by hand.
            OnPropertyChanged("CurrentSelectedDate");
        }

        /// <summary>
        /// Declared async void, so callers carry on before the fades finish. A non-null
        /// NewCurrentMonday takes precedence over forward.
        /// </summary>
        private async void UpdateDates(bool forward, DateTime? NewCurrentMonday = null)
        {
            if (NewCurrentMonday != null)
            {
                CurrentMonday = NewCurrentMonday.Value;
            }
            else
            {
                if(forward)
                    CurrentMonday = CurrentMonday.AddDays(7);
                else
                    CurrentMonday = CurrentMonday.AddDays(-7);
            }

            var listDates = new List<DateTime>();
            listDates.Add(CurrentMonday);
            for (int i = 1; i < 7; i++)
            {
                listDates.Add(CurrentMonday.AddDays(i));
            }
            
            // Each day cell fades out over 10 ms and gets a new DateItem, one cell after another;
            // a second pass then fades each cell back in over 60 ms.
            for(int i = 1; i < GridDates.Children.Count - 2; i++)
			{
				var view = (View)GridDates.Children[i];
				await view.FadeTo(0, 10);
				// Child index i is row i, so listDates[i - 1] puts Monday in row 1 and Sunday in
				// row 7.
				var date = listDates[i - 1];
                var dateItem = new DateItem(date :date);
				if (date.Date == CurrentSelectedDate.Date)
					dateItem.Selected = true;
				else
					dateItem.Selected = false;

				view.BindingContext = dateItem;
			}

			for(int i = 1; i < GridDates.Children.Count - 2; i++)
			{
				var view = (View)GridDates.Children[i];
				await view.FadeTo(1, 60);
			}
        }

        #region Properties
       
        #region DataTemplate for item for list items

        /// <summary>
        /// Registered under the name ItemTemplate although the field is called
        /// DataTemplateProperty; the ItemTemplate property reads and writes through it.
        /// </summary>
        public static readonly BindableProperty DataTemplateProperty =
            BindableProperty.Create("ItemTemplate", typeof(DataTemplate), typeof(GroupedListGrid), default(DataTemplate), BindingMode.OneWay);
        public DataTemplate ItemTemplate
        {
            set { SetValue(DataTemplateProperty, value); }
            get { return (DataTemplate)GetValue(DataTemplateProperty); }
        }

        #endregion
        #endregion
    }

    /// <summary>
    /// Binding source for one day cell, exposing display strings, the selection state and the
    /// matching background colour.
    /// </summary>
    public class DateItem : BaseItem, INotifyPropertyChanged
    {
        public string DateDisplay { get; set; }
        public string DayDisplay { get; set; }
        public string MonthShortDisplay { get; set; }
        /// <summary>
        /// Setting Selected recomputes BackgroundColor (Color4 when true, Color3 otherwise) and
        /// raises a change for BackgroundColor only, not for Selected.
        /// </summary>
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                BackgroundColor = App.Settings.Color3;
                if (value)
                {
                    BackgroundColor = App.Settings.Color4;
                }
                OnPropertyChanged("BackgroundColor");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public Color BackgroundColor { get; set; }

        public DateTime Date { get; set; }

        bool _selected;

        /// <summary>
        /// For 5 March, DayDisplay is "05", MonthShortDisplay is the upper-cased short month name
        /// ("MAR" in English) and DateDisplay follows the culture's short-date pattern.
        /// </summary>
        public DateItem(DateTime date, bool selected = false)
        {
            BackgroundColor = App.Settings.Color3;
            Selected = selected;
            if (Selected)
            {
                BackgroundColor = App.Settings.Color4;
            }
            Date = date;
            DateDisplay = date.ToString("d");
            DayDisplay = date.ToString("dd");
            MonthShortDisplay = date.ToString("MMM").ToUpper();
        }
    }
}
