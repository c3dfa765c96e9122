/*
 * Builds the push notification step: a bound welcome image, a fixed title and description, and a
 * "Push is al actief" button frame whose tap runs NextPageCommand. Its styles come from
 * FindTemplateStyle.
 */
using Velrivel.Views.Controls;
using FFImageLoading.Forms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Container.Style3
{
	public partial class ContainerResourceTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
	{
		private object LoadPushNotificationTemplate()
		{
			var welcomeImage = new ExImage
			{
				Margin = new Thickness(30)
			};
			welcomeImage.SetBinding(CachedImage.SourceProperty, "WelcomeImage");

			var titleLabel = new Label
			{
				Style = FindTemplateStyle("TitleLabel"),
				Text = "Pushberichten"
			};

			var descriptionLabel = new Label
			{
				Style = FindTemplateStyle("BaseLabel"),
				Text = "Om pushberichten te kunnen ontvangen, voor nieuws en andere onderdelen in de app, moet dit worden ingeschakeld."
			};

			// The command is bound by path only, so it comes from the binding context of the view
			// this content is placed in.
			var nextPageTap = new TapGestureRecognizer();
			nextPageTap.SetBinding(TapGestureRecognizer.CommandProperty, "NextPageCommand");

			var buttonLabel = new Label
			{
				Style = FindTemplateStyle("BaseLabel"),
				Text = "Push is al actief",
				VerticalOptions = LayoutOptions.Center
			};

			var buttonFrame = new ExFrame
			{
				Style = FindTemplateStyle("ButtonFrame")
			};
			buttonFrame.GestureRecognizers.Add(nextPageTap);
			buttonFrame.Content = buttonLabel;

			var contentLayout = new StackLayout
			{
				Padding = new Thickness(20, 0, 20, 30),
				Spacing = 20
			};
			contentLayout.Children.Add(titleLabel);
			contentLayout.Children.Add(descriptionLabel);
			contentLayout.Children.Add(buttonFrame);

			var rootLayout = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center
			};
			rootLayout.Children.Add(welcomeImage);
			rootLayout.Children.Add(contentLayout);

			return new ScrollView
			{
				Content = rootLayout
			};
		}

		/// <summary>
		/// Looks in this dictionary, then in the application resources. Unlike FindStyle, a key
		/// found in neither makes the indexer throw, and a value that is not a Style makes the cast
		/// throw, so a missing style shows up when the view is built.
		/// </summary>
		private Style FindTemplateStyle(string key)
		{
			if (TryGetValue(key, out var value))
				return (Style)value;
			return (Style)Application.Current.Resources[key];
		}
	}
}
