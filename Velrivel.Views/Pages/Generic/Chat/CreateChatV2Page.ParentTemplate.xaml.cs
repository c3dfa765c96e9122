/*
 * Holds the page constructor and the row template used for individual users in the chat-creation
 * lists. Each row shows a round person icon, a one-line name, a subtitle and a round checkbox
 * whose inner dot follows the item's IsChecked. Tapping anywhere on the row passes the item to
 * SelectUserCommand on the page context reached through MainStack. MainStack must therefore be
 * available when rows are created, which the page's XAML loading handles.
 */
using System.ComponentModel;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Data.MarkupExtensions;
using FFImageLoading.Forms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateChatV2Page : BaseContentPage
    {
        public CreateChatV2Page()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns a template whose factory runs once per item, so each row gets its own controls
        /// and gesture recognizer.
        /// </summary>
        private DataTemplate CreateUserItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var primaryUsrStack = new StackLayout();
                primaryUsrStack.Orientation = StackOrientation.Horizontal;
                primaryUsrStack.HorizontalOptions = LayoutOptions.FillAndExpand;

                var gestureRecognizer = new TapGestureRecognizer();
                // The command comes from the page context on MainStack, while the "." binding
                // passes the row's own item to it as the parameter.
                gestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectUserCommand", source: MainStack));
                gestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                primaryUsrStack.GestureRecognizers.Add(gestureRecognizer);

                var iconFrame = new ExFrame();
                iconFrame.VerticalOptions = LayoutOptions.Center;
                iconFrame.HasShadow = false;
                iconFrame.HorizontalOptions = LayoutOptions.Start;
                iconFrame.Padding = new Thickness(0);
                iconFrame.Margin = new Thickness(0);
                // A 30x30 frame with corner radius 15 draws a circle. The same half-size rule
                // gives the 20/10 checkbox ring and the 14/7 inner dot.
                iconFrame.CornerRadius = 15;
                iconFrame.WidthRequest = 30;
                iconFrame.HeightRequest = 30;
                iconFrame.MinimumHeightRequest = 30;
                iconFrame.MinimumWidthRequest = 30;
                iconFrame.BackgroundColor = Color.FromHex("#CED2DB");

                var cachedImage = new ExImage();
                cachedImage.HorizontalOptions = LayoutOptions.Center;
                cachedImage.VerticalOptions = LayoutOptions.Center;
                cachedImage.Margin = new Thickness(5);
                cachedImage.WidthRequest = 20;
                cachedImage.HeightRequest = 20;
                // The icon binds to PersonIcon on the page context, not on the item, so all rows
                // show the same icon.
                cachedImage.SetBinding(CachedImage.SourceProperty, new Binding("BindingContext.PersonIcon", source: MainStack));

                iconFrame.Content = cachedImage;
                primaryUsrStack.Children.Add(iconFrame);

                var deviceInfoStack = new StackLayout();
                deviceInfoStack.Orientation = StackOrientation.Vertical;
                deviceInfoStack.Padding = new Thickness(0);
                deviceInfoStack.Margin = new Thickness(0);
                deviceInfoStack.Spacing = 0;
                deviceInfoStack.HorizontalOptions = LayoutOptions.StartAndExpand;

                var nameLabel = new ExLabel();
                nameLabel.SetBinding(Label.TextProperty, "DisplayName");
                // The name is held to one line and cut at the end with an ellipsis when too long;
                // the subtitle below has no line limit.
                nameLabel.MaxLines = 1;
                nameLabel.LineBreakMode = LineBreakMode.TailTruncation;
                nameLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-Fnt-Bsz1-Clr6");
                deviceInfoStack.Children.Add(nameLabel);

                var descriptionLabel = new ExLabel();
                descriptionLabel.SetBinding(Label.TextProperty, "SubTitle");
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-Fnt-Bsz3-Clr6");
                deviceInfoStack.Children.Add(descriptionLabel);

                primaryUsrStack.Children.Add(deviceInfoStack);

                var isCheckBoxUnchecked = new ExFrame();
                isCheckBoxUnchecked.HorizontalOptions = LayoutOptions.End;
                isCheckBoxUnchecked.Padding = new Thickness(0);
                isCheckBoxUnchecked.Margin = new Thickness(0);
                isCheckBoxUnchecked.CornerRadius = 10;
                isCheckBoxUnchecked.HeightRequest = 20;
                isCheckBoxUnchecked.WidthRequest = 20;
                isCheckBoxUnchecked.MinimumHeightRequest = 20;
                isCheckBoxUnchecked.MinimumWidthRequest = 20;
                isCheckBoxUnchecked.BorderColor = Colors.Gray;
                isCheckBoxUnchecked.VerticalOptions = LayoutOptions.Center;
                isCheckBoxUnchecked.HasShadow = false;

                var isCheckBoxChecked = new ExFrame();
                isCheckBoxChecked.CornerRadius = 7;
                isCheckBoxChecked.WidthRequest = 14;
                isCheckBoxChecked.HeightRequest = 14;
                isCheckBoxChecked.HorizontalOptions = LayoutOptions.Center;
                isCheckBoxChecked.VerticalOptions = LayoutOptions.Center;
                isCheckBoxChecked.Padding = new Thickness(0);
                isCheckBoxChecked.Margin = new Thickness(0);
                // Resolves AppColor1 through the markup extension with no service provider, the
                // same way GetAppColor does.
                isCheckBoxChecked.BackgroundColor = ((IMarkupExtension<Color>)new AppColorMarkupExtension { Setting = "AppColor1" }).ProvideValue(null);
                isCheckBoxChecked.HasShadow = false;
                // The inner dot is shown only while the item's IsChecked is true. The gray ring
                // stays visible either way, so an unchecked row shows an empty circle.
                isCheckBoxChecked.SetBinding(VisualElement.IsVisibleProperty, "IsChecked");

                isCheckBoxUnchecked.Content = isCheckBoxChecked;
                primaryUsrStack.Children.Add(isCheckBoxUnchecked);

                return primaryUsrStack;
            });
        }
    }
}
