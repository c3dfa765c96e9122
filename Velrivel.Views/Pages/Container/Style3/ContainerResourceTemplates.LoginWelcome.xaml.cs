/*
 * Builds the login welcome step: a bound welcome image, a fixed title and explanation, and an
 * "Inloggen" button frame. Tapping that frame runs NextPageCommand on the current binding context.
 * WelcomeTemplate is a nested class, so it reaches the outer dictionary's styles through its root
 * field. SecondTemplate only declares the same two fields here.
 */
using Velrivel.Views.Controls;
using Velrivel.Views.Logic.Converter;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Container.Style3
{
    public partial class ContainerResourceTemplates : ResourceDictionary
    {
        private sealed class WelcomeTemplate
        {
            internal object[] parentValues;
            /// <summary>
            /// The outer dictionary this template reads styles from. When it is null, only the
            /// application resources are searched.
            /// </summary>
            internal ContainerResourceTemplates root;
            public WelcomeTemplate()
            {
            }
            internal object LoadDataTemplate()
            {
                // Everything sits in a ScrollView, so the text and button stay reachable when the
                // content is taller than the screen.
                var content = new ScrollView();
                var stack1 = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    VerticalOptions = LayoutOptions.Center
                };
                var image = new ExImage();
                image.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, new Binding("WelcomeImage"));
                image.Margin = new Thickness(30.0);
                stack1.Children.Add(image);
                var stack2 = new StackLayout
                {
                    Padding = new Thickness(20.0, 0.0, 20.0, 30.0),
                    Spacing = 20.0
                };
                var label1 = new Label
                {
                    Style = FindStyle("TitleLabel"),
                    Text = "Welkom in de app!"
                };
                stack2.Children.Add(label1);
                var label2 = new Label
                {
                    Style = FindStyle("BaseLabel"),
                    Text = "Meld je aan met je accountgegevens om afgeschermde en persoonlijke informatie te bekijken in de app."
                };
                stack2.Children.Add(label2);
                stack1.Children.Add(stack2);
                // The frame acts as the button. Its look comes from the "ButtonFrame" style, and
                // its command is bound by path, so it runs on whatever model is the binding
                // context.
                var frame = new ExFrame
                {
                    Style = FindStyle("ButtonFrame")
                };
                var gr_Command_v = new TapGestureRecognizer();
                gr_Command_v.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("NextPageCommand"));
                frame.GestureRecognizers.Add(gr_Command_v);
                var label3 = new Label
                {
                    Style = FindStyle("BaseLabel"),
                    Text = "Inloggen",
                    VerticalOptions = LayoutOptions.Center
                };
                frame.Content = label3;
                stack2.Children.Add(frame);
                content.Content = stack1;
                return content;
            }

            /// <summary>
            /// A nested class cannot call the outer instance's TryGetValue on its own, so this goes
            /// through root and then the application resources. A missing key or a non-Style value
            /// gives null.
            /// </summary>
            private Style FindStyle(string key)
            {
                if (root != null && root.TryGetValue(key, out var value))
                    return value as Style;
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                    return value as Style;
                return null;
            }
        }

        private sealed partial class SecondTemplate
        {
            internal object[] parentValues;
            internal ContainerResourceTemplates root;
            public SecondTemplate()
            {
            }
        }
    }
}
