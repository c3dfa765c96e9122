// Stand-in for Sharpnado's MaterialFrame: a Frame with the material theme and blur style its XAML
// sets (the blur itself is drawn by a platform renderer, which a headless run has not). XAML reaches
// it through the xmlns http://sharpnado.com.
[assembly: XmlnsDefinition("http://sharpnado.com", "Sharpnado.MaterialFrame")]

namespace Sharpnado.MaterialFrame
{
    public class MaterialFrame : Frame
    {
        public enum Theme
        {
            Light,
            Dark,
            Acrylic,
            AcrylicBlur
        }

        public enum BlurStyle
        {
            Light,
            ExtraLight,
            Dark
        }

        public static readonly BindableProperty MaterialThemeProperty =
            BindableProperty.Create(nameof(MaterialTheme), typeof(Theme), typeof(MaterialFrame), Theme.Light);

        public static readonly BindableProperty MaterialBlurStyleProperty =
            BindableProperty.Create(nameof(MaterialBlurStyle), typeof(BlurStyle), typeof(MaterialFrame), BlurStyle.Light);

        public Theme MaterialTheme
        {
            get => (Theme)GetValue(MaterialThemeProperty);
            set => SetValue(MaterialThemeProperty, value);
        }

        public BlurStyle MaterialBlurStyle
        {
            get => (BlurStyle)GetValue(MaterialBlurStyleProperty);
            set => SetValue(MaterialBlurStyleProperty, value);
        }
    }
}

// Imported by a caller that takes nothing from it; the empty type only makes the `using` resolve.
namespace Maui.MaterialFrame
{
    public static class NamespaceAnchor { }
}
