/*
 * Builds the item template for one selectable user row on the chat-creation page. Each row shows a
 * round picture, a name and subtitle bound to the item, and a check box. The tap command and the
 * picture are read from the page's MainStack context, not from the item.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Data.MarkupExtensions;
using FFImageLoading.Forms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class CreateChatV2Page : BaseContentPage
    {
        /// <summary>
        /// The factory lambda runs once per row, so each row gets its own controls and tap
        /// recognizer; only the bindings link a row to its item.
        /// </summary>
        private DataTemplate CreateUserTemplate()
        {
            return new DataTemplate(() =>
            {
                var selectUserTap = new TapGestureRecognizer();
                // A row's BindingContext is the user item, so the command is reached through
                // MainStack's BindingContext instead, where the page model lives.
                selectUserTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectUserCommand", source: MainStack));
                // The path "." passes the whole bound item as the command parameter, so the
                // command learns which user was tapped.
                selectUserTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

                var profileImage = new ExImage()
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(5),
                    WidthRequest = 20,
                    HeightRequest = 20
                };
                // The source is bound to MainStack's PersonIcon, so every row shows the same icon
                // whatever the user.
                profileImage.SetBinding(CachedImage.SourceProperty, new Binding("BindingContext.PersonIcon", source: MainStack));

                var displayNameLabel = new ExLabel()
                {
                    MaxLines = 1,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                displayNameLabel.SetBinding(Label.TextProperty, new Binding("DisplayName"));
                // A dynamic resource, not a fixed style, so the row follows later changes to that
                // resource key.
                displayNameLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Bsz1-Clr6-Bld");

                var subTitleLabel = new ExLabel();
                subTitleLabel.SetBinding(Label.TextProperty, new Binding("SubTitle"));
                subTitleLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-Fnt-Bsz3-Clr6");

                // A 14×14 frame with corner radius 7 draws a filled circle inside the 20×20
                // outlined frame of the check box.
                var checkMark = new ExFrame()
                {
                    CornerRadius = 7,
                    WidthRequest = 14,
                    HeightRequest = 14,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0),
                    BackgroundColor = GetAppColor("AppColor1"),
                    HasShadow = false
                };
                // The dot shows only while the item's IsChecked is true; unchecked rows show an
                // empty ring.
                checkMark.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsChecked"));

                // The tap recognizer sits on the whole horizontal row, so tapping the picture,
                // text or check box selects the user.
                return new StackLayout()
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(10, 0, 10, 0),
                    BackgroundColor = Color.FromRgb(250, 250, 251),
                    GestureRecognizers =
                    {
                        selectUserTap
                    },
                    Children =
                    {
                        new ExFrame()
                        {
                            VerticalOptions = LayoutOptions.Center,
                            HasShadow = false,
                            HorizontalOptions = LayoutOptions.Start,
                            Padding = new Thickness(0),
                            Margin = new Thickness(0),
                            CornerRadius = 15,
                            WidthRequest = 30,
                            HeightRequest = 30,
                            MinimumHeightRequest = 30,
                            MinimumWidthRequest = 30,
                            BackgroundColor = GetAppColor("AppColor1"),
                            Content = profileImage
                        }, // Profile Picture
                        new StackLayout()
                        {
                            Orientation = StackOrientation.Vertical,
                            Padding = new Thickness(10),
                            Margin = new Thickness(0, 5),
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            Children =
                            {
                                displayNameLabel,
                                subTitleLabel
                            }
                        }, // User BIO, SubHeader Content
                        new ExFrame()
                        {
                            HorizontalOptions = LayoutOptions.End,
                            Padding = new Thickness(0),
                            Margin = new Thickness(0),
                            CornerRadius = 10,
                            HeightRequest = 20,
                            WidthRequest = 20,
                            BorderColor = Colors.Gray,
                            VerticalOptions = LayoutOptions.Center,
                            HasShadow = false,
                            Content = checkMark
                        } // CheckBox
                    }
                };
            });
        }
    }
}
