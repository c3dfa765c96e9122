/*
 * Builds the Style3 start view: a welcome image, a title and a subtitle, all bound to the binding
 * context, plus a "Ga verder" button frame bound to NextPageCommand. It also holds
 * FindStaticResource, the lookup used by this view and by the setup-complete view.
 */
using System.Collections.Generic;
using Velrivel.Views.Controls;
using Velrivel.Views.Models.Container.Style3;
using FFImageLoading.Forms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Container.Style3
{
    public partial class ContainerResourceTemplates : ResourceDictionary
    {
        private View LoadStartPageTemplate()
        {
            var welcomeImage = new ExImage
            {
                Margin = new Thickness(30)
            };
            // nameof ties the binding paths to ContainerStartPageModel. Renaming a property there
            // with a refactoring tool updates the path here, and removing one fails the build. The
            // binding context at run time still has to expose those names.
            welcomeImage.SetBinding(CachedImage.SourceProperty, nameof(ContainerStartPageModel.WelcomeImage));

            var titleLabel = new Label
            {
                Style = (Style)FindStaticResource("TitleLabel")
            };
            titleLabel.SetBinding(Label.TextProperty, nameof(ContainerStartPageModel.Title));

            var subTitleLabel = new Label
            {
                Style = (Style)FindStaticResource("BaseLabel")
            };
            subTitleLabel.SetBinding(Label.TextProperty, nameof(ContainerStartPageModel.SubTitle));

            var nextPageFrame = new ExFrame
            {
                Style = (Style)FindStaticResource("ButtonFrame")
            };

            var nextPageTap = new TapGestureRecognizer();
            nextPageTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ContainerStartPageModel.NextPageCommand));
            nextPageFrame.GestureRecognizers.Add(nextPageTap);

            nextPageFrame.Content = new Label
            {
                Style = (Style)FindStaticResource("BaseLabel"),
                Text = "Ga verder",
                VerticalOptions = LayoutOptions.Center
            };

            // The collection initializer adds the children in order: title, subtitle, then the
            // button.
            var contentLayout = new StackLayout
            {
                Padding = new Thickness(20, 0, 20, 30),
                Spacing = 20,
                Children = { titleLabel, subTitleLabel, nextPageFrame }
            };

            var rootLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center,
                Children = { welcomeImage, contentLayout }
            };

            return new ScrollView
            {
                Content = rootLayout
            };
        }

        /// <summary>
        /// Searches this dictionary first, then the application resources when an application
        /// exists. A key found in neither throws KeyNotFoundException naming the key, so callers
        /// never receive null. Their casts still throw if the value has the wrong type.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (TryGetValue(key, out var value))
                return value;

            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
