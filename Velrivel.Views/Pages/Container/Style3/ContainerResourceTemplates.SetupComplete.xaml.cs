/*
 * Builds the final setup view: a bound icon, a block with a fixed title and message, an "App
 * starten" button bound to StartAppCommand, and an activity indicator. The text block and the
 * indicator both take their visibility from the same IsLoading property of the binding context.
 * Resources come from FindStaticResource, which throws when a key is missing.
 */
using System.Collections.Generic;
using FFImageLoading.Forms;
using Microsoft.Maui.Controls;
using Velrivel.Views.Controls;

namespace Velrivel.Views.Pages.Container.Style3 {
	public partial class ContainerResourceTemplates : ResourceDictionary {
		private View CreateFinishedView() {
			var content = new StackLayout {
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				Padding = new Thickness(20.0, 0.0, 20.0, 30.0),
				Spacing = 20.0
			};

			var icon = new ExImage {
				Margin = new Thickness(30.0)
			};
			icon.SetBinding(CachedImage.SourceProperty, "Icon");
			content.Children.Add(icon);

			var texts = new StackLayout {
				Orientation = StackOrientation.Vertical,
				Padding = new Thickness(0.0),
				Margin = new Thickness(0.0),
				Spacing = 20.0
			};
			// The trigger compares the IsLoading binding with the string "True". While they match,
			// its setter sets the text block's IsVisible to false.
			var loadingTrigger = new DataTrigger(typeof(StackLayout)) {
				Binding = new Binding("IsLoading"),
				Value = "True"
			};
			loadingTrigger.Setters.Add(new Setter {
				Property = VisualElement.IsVisibleProperty,
				Value = false
			});
			texts.Triggers.Add(loadingTrigger);

			var titleLabel = new Label {
				Style = (Style)FindStaticResource("TitleLabel"),
				Text = "Klaar!"
			};
			texts.Children.Add(titleLabel);

			var infoLabel = new Label {
				Style = (Style)FindStaticResource("BaseLabel"),
				Text = "De app is voor je ingesteld!"
			};
			texts.Children.Add(infoLabel);

			var startButton = new ExFrame {
				Style = (Style)FindStaticResource("ButtonFrame")
			};
			var startTap = new TapGestureRecognizer();
			startTap.SetBinding(TapGestureRecognizer.CommandProperty, "StartAppCommand");
			startButton.GestureRecognizers.Add(startTap);

			var startLabel = new Label {
				Style = (Style)FindStaticResource("BaseLabel"),
				Text = "App starten",
				VerticalOptions = LayoutOptions.Center
			};
			startButton.Content = startLabel;
			texts.Children.Add(startButton);
			content.Children.Add(texts);

			// The indicator is added last, below the texts, and its IsVisible follows IsLoading
			// directly.
			var loadingIndicator = new ActivityIndicator {
				IsEnabled = true,
				IsRunning = true,
				WidthRequest = 50.0,
				HeightRequest = 50.0,
				Margin = new Thickness(0.0),
				HorizontalOptions = LayoutOptions.Center
			};
			loadingIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
			// The value is cast to Color, so the AccentColor resource must hold a Color or
			// building the view throws.
			loadingIndicator.Color = (Color)FindStaticResource("AccentColor");
			content.Children.Add(loadingIndicator);

			var scrollView = new ScrollView {
				Content = content
			};
			return scrollView;
		}
	}
}
