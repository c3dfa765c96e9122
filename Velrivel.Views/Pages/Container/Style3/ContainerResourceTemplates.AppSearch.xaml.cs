/*
 * Builds the Style3 search list: a grid with a search box in an auto-height top row and a
 * pull-to-refresh list of apps filling the rest. The grid registers itself as "MainStack" in its
 * own name scope so that each item card can reach the page model through it. It also passes the
 * chain of enclosing objects on to the item template.
 */
using System;
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Velrivel.Views.Pages.Container.Style3
{
	public partial class ContainerResourceTemplates : ResourceDictionary
	{	
		private sealed partial class SearchListTemplate
		{
			/// <summary>
			/// Enclosing objects, innermost first, set by whoever loads this template.
			/// LoadDataTemplate reads the array's length, so it must not be null.
			/// </summary>
			internal object[] parentValues;
			internal ContainerResourceTemplates root;

			internal object LoadDataTemplate()
			{
				var mainStack = new Grid();
				var nameScope = new NameScope();
				NameScope.SetNameScope(mainStack, nameScope);
				((INameScope)nameScope).RegisterName("MainStack", mainStack);
				if (mainStack.StyleId == null)
				{
					mainStack.StyleId = "MainStack";
				}
				// Row 0 sizes to the search box; row 1, holding the refresh view, takes the
				// remaining height.
				mainStack.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				mainStack.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

				var searchFrame = new ExFrame
				{
					Margin = new Thickness(15),
					HasShadow = false,
					BackgroundColor = new Color(1, 1, 1, 0.4f),
					HorizontalOptions = LayoutOptions.FillAndExpand,
					MinimumHeightRequest = 35,
					CornerRadius = 10,
					Padding = new Thickness(0)
				};
				var searchEntry = new ExEntry
				{
					Margin = new Thickness(10),
					HorizontalOptions = LayoutOptions.Fill,
					BackgroundColor = Colors.Transparent,
					Placeholder = "Zoeken...",
					PlaceholderColor = Colors.White,
					TextColor = Colors.White
				};
				searchEntry.SetBinding(Entry.TextProperty, "SearchText");
				searchFrame.Content = searchEntry;
				mainStack.Children.Add(searchFrame);

				var refreshView = new RefreshView
				{
					VerticalOptions = LayoutOptions.FillAndExpand,
					RefreshColor = Colors.White
				};
				refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsLoading");
				Grid.SetRow(refreshView, 1);

				var appsList = new CollectionView
				{
					VerticalOptions = LayoutOptions.FillAndExpand
				};
				appsList.SetBinding(ItemsView.ItemsSourceProperty, "Apps");

				var itemTemplate = new DataTemplate();
				var appItemTemplate = new AppItemTemplate();
				// Four new entries go in front of the inherited chain, innermost first. With two
				// inherited values the array has six entries: itemTemplate, appsList, refreshView
				// and mainStack, then the two copied into indexes 4 and 5.
				var values = new object[parentValues.Length + 4];
				Array.Copy(parentValues, 0, values, 4, parentValues.Length);
				values[0] = itemTemplate;
				values[1] = appsList;
				values[2] = refreshView;
				values[3] = mainStack;
				appItemTemplate.parentValues = values;
				appItemTemplate.root = root;
				// One AppItemTemplate serves every item. Each realized item calls this loader and
				// gets a new card that shares this chain.
				itemTemplate.LoadTemplate = appItemTemplate.LoadDataTemplate;
				appsList.ItemTemplate = itemTemplate;

				refreshView.Content = appsList;
				mainStack.Children.Add(refreshView);
				return mainStack;
			}

			internal sealed partial class AppItemTemplate
			{
				internal object[] parentValues;
				internal ContainerResourceTemplates root;
			}
		}
	}
}
