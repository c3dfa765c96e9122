/*
 * Builds the view for one chat message: a transparent container holds a rounded frame, and inside
 * it a padded stack shows the sender name, the message text, a nested attachments repeater and the
 * send time. Colors come from the BindingContext of the element named "messagesList", which is
 * found through the stored name scopes. Text comes from the item's own binding context. A data
 * trigger on IsSender moves the bubble to the other side, changes its background and swaps which
 * bottom corner is rounded. Each attachment item gets the same scopes and the chain of parent
 * elements.
 */
using System;
using Velrivel.Views.Controls;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Resources;

public partial class ControlTemplates : ResourceDictionary {
	private sealed partial class MessagesTemplate {
		internal sealed partial class MessageTemplate {
			internal object LoadDataTemplate() {
				// Resolved before any element is built, so a missing "messagesList" throws at once
				// and never leaves a half-built item.
				object messagesList = FindMessagesList();

				NameScope nameScope = new();
				StackLayout container = new();
				// Each item gets its own name scope, so names inside one message never clash with
				// another item's.
				NameScope.SetNameScope(container, nameScope);
				container.BackgroundColor = Colors.Transparent;

				ExFrame frame = new();
				frame.BorderColor = Colors.Transparent;
				// These defaults describe a received message: the right margin of 70 pushes the
				// bubble toward the left.
				frame.Margin = new Thickness(10.0, 20.0, 70.0, 10.0);
				frame.IsClippedToBounds = true;
				frame.Padding = new Thickness(0.0);
				// Bottom-left is not set here. The sender trigger sets it to 16 and clears
				// bottom-right to null, so a different bottom corner stays unrounded in each
				// direction.
				frame.SetValue(ExFrame.TopLeftRadiusProperty, (float?)16f);
				frame.SetValue(ExFrame.TopRightRadiusProperty, (float?)16f);
				frame.SetValue(ExFrame.BottomRightRadiusProperty, (float?)16f);
				frame.CornerRadius = 4f;
				frame.HasShadow = false;
				frame.SetBinding(VisualElement.BackgroundColorProperty, new Binding("BindingContext.OtherBackgroundColor", source: messagesList));

				DataTrigger senderTrigger = new(typeof(ExFrame)) {
					Binding = new Binding("IsSender"),
					Value = "True"
				};
				senderTrigger.Setters.Add(new Setter {
					Property = View.MarginProperty,
					Value = new Thickness(70.0, 10.0, 20.0, 10.0)
				});
				// The setter's value is a Binding, so a sent bubble follows the list's
				// SelfBackgroundColor instead of a fixed color.
				senderTrigger.Setters.Add(new Setter {
					Property = VisualElement.BackgroundColorProperty,
					Value = new Binding("BindingContext.SelfBackgroundColor", source: messagesList)
				});
				senderTrigger.Setters.Add(new Setter {
					Property = ExFrame.BottomLeftRadiusProperty,
					Value = (float?)16f
				});
				senderTrigger.Setters.Add(new Setter {
					Property = ExFrame.BottomRightRadiusProperty,
					Value = null
				});
				frame.Triggers.Add(senderTrigger);

				StackLayout body = new();
				body.IsClippedToBounds = true;
				body.VerticalOptions = LayoutOptions.Start;

				StackLayout content = new();
				content.Spacing = 0.0;
				content.Margin = new Thickness(11.0);
				content.HorizontalOptions = LayoutOptions.FillAndExpand;

				Label senderLabel = new();
				senderLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Bsz2-Clr6-Bld");
				// Every label binds SelfTextColor whatever IsSender is; only the frame's
				// background changes with direction.
				senderLabel.SetBinding(Label.TextColorProperty, new Binding("BindingContext.SelfTextColor", source: messagesList));
				senderLabel.SetBinding(Label.TextProperty, new Binding("Sender"));
				senderLabel.Margin = new Thickness(0.0, 0.0, 0.0, 5.0);
				content.Children.Add(senderLabel);

				Label messageLabel = new();
				messageLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-Fnt-Bsz1-Clr6");
				messageLabel.SetBinding(Label.TextColorProperty, new Binding("BindingContext.SelfTextColor", source: messagesList));
				messageLabel.SetBinding(Label.TextProperty, new Binding("Message"));
				content.Children.Add(messageLabel);

				RepeaterView attachments = new();
				attachments.SetBinding(RepeaterView.ItemsSourceProperty, new Binding("Attachments"));
				attachments.BackgroundColor = Colors.Transparent;
				DataTemplate attachmentsTemplate = new();
				AttachmentTemplate attachmentTemplate = new() {
					_scope0 = _scope0,
					_scope5 = _scope5,
					_scope7 = _scope7,
					_scope27 = _scope27,
					_scope34 = _scope34,
					_scope41 = _scope41,
					parentValues = [attachmentsTemplate, attachments, content, body, frame, container, .. parentValues],
					root = root
				};
				// Attachment views are built lazily, through one call per item when the repeater
				// creates it.
				attachmentsTemplate.LoadTemplate = attachmentTemplate.LoadDataTemplate;
				attachments.SetValue(RepeaterView.DataTemplateProperty, attachmentsTemplate);
				content.Children.Add(attachments);

				Label timeLabel = new();
				timeLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-Fnt-Bsz2-Clr6");
				timeLabel.Margin = new Thickness(0.0, 8.0, 0.0, 0.0);
				timeLabel.SetBinding(Label.TextColorProperty, new Binding("BindingContext.SelfTextColor", source: messagesList));
				timeLabel.FontSize = 10.0;
				// For a Time of 14:05:30 the label shows "14:05", in 24-hour form.
				timeLabel.SetBinding(Label.TextProperty, new Binding("Time", stringFormat: "{0:HH:mm}"));
				timeLabel.HorizontalOptions = LayoutOptions.End;
				content.Children.Add(timeLabel);

				body.Children.Add(content);
				frame.Content = body;
				container.Children.Add(frame);
				return container;
			}

			private object FindMessagesList() {
				// The search runs from _scope41 down to _scope0. It skips null scopes and returns
				// the first match.
				foreach (INameScope scope in new INameScope[] { _scope41, _scope34, _scope27, _scope7, _scope5, _scope0 }) {
					object found = scope?.FindByName("messagesList");
					if (found != null)
						return found;
				}
				throw new InvalidOperationException("Can not find the object referenced by `messagesList`");
			}
		}
	}
}
