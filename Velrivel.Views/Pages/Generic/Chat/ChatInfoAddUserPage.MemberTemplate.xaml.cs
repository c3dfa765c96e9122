/*
 * Builds the row shown for one selectable user: an avatar circle, a name line, a subtitle line and
 * a round check mark, all bound to the user item that becomes the row's binding context. The tap
 * command and the avatar icon do not come from that item. They come from the binding context of an
 * element named MainStack, which FindMainStack looks up through the objects in parentValues.
 * parentValues must therefore be set before LoadDataTemplate runs, and each call builds a fresh
 * element tree.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

using Velrivel.Views.Base;

namespace Velrivel.Views.Pages.Generic.Chat {
	public partial class ChatInfoAddUserPage : BaseContentPage {
		private sealed partial class UserListTemplates {
			internal sealed partial class SelectableUserTemplate {
				/// <summary>
				/// Objects whose name scopes are searched for MainStack, in order; the teacher
				/// group template fills it with the page.
				/// </summary>
				internal object[] parentValues;

				internal object LoadDataTemplate() {
					object mainStack = FindMainStack();

					TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
					// A tap runs SelectUserCommand from MainStack's binding context, and the "."
					// binding passes the tapped user item itself as the parameter.
					tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectUserCommand", source: mainStack));
					tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

					StackLayout stackLayout = new StackLayout {
						Orientation = StackOrientation.Horizontal,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						Padding = new Thickness(10, 0),
						BackgroundColor = Color.FromRgba(250, 250, 251, 255)
					};
					stackLayout.GestureRecognizers.Add(tapGestureRecognizer);

					Controls.ExFrame exFrame = new Controls.ExFrame {
						VerticalOptions = LayoutOptions.Center,
						HasShadow = false,
						HorizontalOptions = LayoutOptions.Start,
						Padding = new Thickness(0),
						Margin = new Thickness(0),
						CornerRadius = 15,
						WidthRequest = 30,
						HeightRequest = 30,
						MinimumHeightRequest = 30,
						MinimumWidthRequest = 30
					};
					exFrame.BackgroundColor = AppColor("AppColor1");

					Controls.ExImage exImage = new Controls.ExImage {
						HorizontalOptions = LayoutOptions.Center,
						VerticalOptions = LayoutOptions.Center,
						Margin = new Thickness(5),
						WidthRequest = 20,
						HeightRequest = 20
					};
					// The icon is read from MainStack's binding context, so every row shows the
					// same PersonIcon rather than a per-user image.
					exImage.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, new Binding("BindingContext.PersonIcon", source: mainStack));
					exFrame.Content = exImage;
					stackLayout.Children.Add(exFrame);

					StackLayout stackLayout1 = new StackLayout {
						Orientation = StackOrientation.Vertical,
						Padding = new Thickness(10),
						Margin = new Thickness(0, 5),
						HorizontalOptions = LayoutOptions.FillAndExpand
					};

					Controls.ExLabel exLabel = new Controls.ExLabel {
						MaxLines = 1,
						LineBreakMode = LineBreakMode.TailTruncation
					};
					// DisplayName is held to one line and cut with a trailing ellipsis, so long
					// names stay on a single line.
					exLabel.SetBinding(Label.TextProperty, new Binding("DisplayName"));
					exLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Bsz1-Clr6-Bld");
					stackLayout1.Children.Add(exLabel);

					Controls.ExLabel exLabel1 = new Controls.ExLabel();
					exLabel1.SetBinding(Label.TextProperty, new Binding("SubTitle"));
					exLabel1.SetDynamicResource(VisualElement.StyleProperty, "Label-Fnt-Bsz3-Clr6");
					stackLayout1.Children.Add(exLabel1);
					stackLayout.Children.Add(stackLayout1);

					Controls.ExFrame exFrame1 = new Controls.ExFrame {
						HorizontalOptions = LayoutOptions.End,
						Padding = new Thickness(0),
						Margin = new Thickness(0),
						CornerRadius = 10,
						HeightRequest = 20,
						WidthRequest = 20,
						BorderColor = Colors.Gray,
						VerticalOptions = LayoutOptions.Center,
						HasShadow = false
					};

					Controls.ExFrame exFrame2 = new Controls.ExFrame {
						CornerRadius = 7,
						WidthRequest = 14,
						HeightRequest = 14,
						HorizontalOptions = LayoutOptions.Center,
						VerticalOptions = LayoutOptions.Center,
						Padding = new Thickness(0),
						Margin = new Thickness(0)
					};
					exFrame2.BackgroundColor = AppColor("AppColor1");
					exFrame2.HasShadow = false;
					// The inner dot is the check mark: it is visible only while the item's
					// IsChecked is true, leaving the gray ring empty otherwise.
					exFrame2.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsChecked"));
					exFrame1.Content = exFrame2;
					stackLayout.Children.Add(exFrame1);
					return stackLayout;
				}

				/// <summary>
				/// Scans parentValues in order and returns the first MainStack found, skipping
				/// entries that are not bindable objects or have no name scope; returns null when
				/// none has it.
				/// </summary>
				private object FindMainStack() {
					foreach (object parent in parentValues) {
						if (parent is BindableObject bindable) {
							object mainStack = NameScope.GetNameScope(bindable)?.FindByName("MainStack");
							if (mainStack != null)
								return mainStack;
						}
					}
					return null;
				}

				/// <summary>
				/// Resolves a named application color through the app color markup extension with
				/// no service provider, so the color is read once while the row is built.
				/// </summary>
				private static Color AppColor(string setting) {
					Data.MarkupExtensions.AppColorMarkupExtension appColorMarkupExtension = new Data.MarkupExtensions.AppColorMarkupExtension {
						Setting = setting
					};
					return ((IMarkupExtension<Color>)appColorMarkupExtension).ProvideValue(null);
				}
			}
		}
	}
}
