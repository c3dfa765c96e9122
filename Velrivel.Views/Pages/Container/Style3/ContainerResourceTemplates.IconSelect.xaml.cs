/*
 * Builds the app logo chooser: a heading with fixed text above a list of icons bound to Icons,
 * each drawn as a tappable card with the icon and its name. Tapping a card runs
 * IconSelectedCommand on the binding context of the chooser's outer stack, with the tapped icon
 * item as the parameter. Styles come from FindStyle, which searches this dictionary and then the
 * application resources.
 */
using Velrivel.Views.Controls;
using Velrivel.Views.Data.MarkupExtensions;
using FFImageLoading.Forms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Container.Style3 {
    public partial class ContainerResourceTemplates : global::Microsoft.Maui.Controls.ResourceDictionary {

        private StackLayout CreateAppLogoChooser() {
            var mainStack = new StackLayout {
                StyleId = "MainStack",
                Orientation = StackOrientation.Vertical
            };

            var header = new StackLayout {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(20, 0, 20, 30),
                Spacing = 20
            };
            header.Children.Add(new Label {
                Style = FindStyle("TitleLabel"),
                Text = "App Logo"
            });
            header.Children.Add(new Label {
                Style = FindStyle("BaseLabel"),
                Text = "Kies hier onder uit een app logo om op het homescreen te weergeven"
            });
            mainStack.Children.Add(header);

            var iconsChooser = new CollectionView();
            iconsChooser.SetBinding(ItemsView.ItemsSourceProperty, "Icons");
            // The lambda captures mainStack, so every card the list creates binds to that same
            // object. StyleId plays no part here, unlike the name-scope search used by the app
            // list.
            iconsChooser.ItemTemplate = new DataTemplate(() => CreateIconItem(mainStack));
            mainStack.Children.Add(iconsChooser);

            return mainStack;
        }

        private ExFrame CreateIconItem(StackLayout mainStack) {
            var itemFrame = new ExFrame {
                Padding = new Thickness(0),
                BackgroundColor = Colors.Transparent,
                HasShadow = false
            };

            // The tap sits on the transparent outer frame, so the margin around the visible card
            // also responds.
            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            // The command is resolved from mainStack's BindingContext, not from the card's own
            // context, which is the icon item.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.IconSelectedCommand", source: mainStack));
            itemFrame.GestureRecognizers.Add(tapGesture);

            // White at 40% opacity with 10-unit corners; clipping keeps the icon inside them.
            var cardFrame = new ExFrame {
                Margin = new Thickness(15, 5),
                CornerRadius = 10f,
                BackgroundColor = new Color(1, 1, 1, 0.4f),
                HasShadow = false,
                Padding = new Thickness(0),
                IsClippedToBounds = true
            };

            var contentStack = new StackLayout {
                Orientation = StackOrientation.Horizontal
            };

            var iconImage = new ExImage {
                WidthRequest = 80,
                HeightRequest = 80,
                DownsampleToViewSize = true
            };
            iconImage.SetBinding(CachedImage.SourceProperty, "Icon");
            contentStack.Children.Add(iconImage);

            var nameStack = new StackLayout {
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(5)
            };

            var nameLabel = new ExLabel {
                VerticalOptions = LayoutOptions.Center
            };
            nameLabel.SetBinding(Label.TextProperty, "Name");
            var fontStyle = new FontStyleMarkupExtension {
                Element = FontStyleMarkupExtension.ElementType.Label,
                Size = FontStyleMarkupExtension.FontSize.Large,
                SizeType = FontStyleMarkupExtension.FontSizeType.Base,
                Bold = true
            };
            nameLabel.Style = ((IMarkupExtension<Style>)fontStyle).ProvideValue(null);
            nameLabel.TextColor = new Color(1, 1, 1, 1);
            nameStack.Children.Add(nameLabel);

            contentStack.Children.Add(nameStack);
            cardFrame.Content = contentStack;
            itemFrame.Content = cardFrame;

            return itemFrame;
        }

        /// <summary>
        /// Searches this dictionary first and the application resources only when that misses.
        /// Returns null when the key is in neither or its value is not a Style, so the label is
        /// left without a style instead of failing.
        /// </summary>
        private Style FindStyle(string key) {
            object value;
            if (TryGetValue(key, out value)
                || (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))) {
                return value as Style;
            }
            return null;
        }
    }
}
