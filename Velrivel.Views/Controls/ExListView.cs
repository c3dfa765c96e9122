/*
 * A ListView that keeps its vertical scroll position in ScrollY and raises OnScrolled after each
 * scroll.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ExListView : ListView
    {
        public static readonly BindableProperty ScrollYProperty =
            BindableProperty.Create(nameof(ScrollY), typeof(double), typeof(ExListView), 0d);

        public event EventHandler OnScrolled;

        public ExListView() : this(ListViewCachingStrategy.RetainElement)
        {

        }

        public ExListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
            Scrolled += (sender, e) =>
            {
                ScrollY = e.ScrollY;
                OnScrolled?.Invoke(this, EventArgs.Empty);
            };
        }

        public double ScrollY
        {
            get { return (double)GetValue(ScrollYProperty); }
            set { SetValue(ScrollYProperty, value); }
        }

        public static readonly BindableProperty HasSearchBarProperty =
            BindableProperty.Create(nameof(HasSearchBar), typeof(bool), typeof(ExListView), false);

        /// <summary>
        /// Whether the search bar above the list is shown
        /// </summary>
        public bool HasSearchBar
        {
            get { return (bool)GetValue(HasSearchBarProperty); }
            set { SetValue(HasSearchBarProperty, value); }
        }
    }
}
