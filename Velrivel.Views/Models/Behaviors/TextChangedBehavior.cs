/*
 * Runs the SearchBar's SearchCommand with the new text each time the text changes, so the list
 * filters while typing.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Behaviors
{
    public class TextChangedBehavior : Behavior<SearchBar>
    {
        protected override void OnAttachedTo(SearchBar bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnTextChanged;
        }

        protected override void OnDetachingFrom(SearchBar bindable)
        {
            bindable.TextChanged -= OnTextChanged;
            base.OnDetachingFrom(bindable);
        }

        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            var searchBar = (SearchBar)sender;

            if (searchBar.SearchCommand != null && searchBar.SearchCommand.CanExecute(e.NewTextValue))
                searchBar.SearchCommand.Execute(e.NewTextValue);
        }
    }
}
