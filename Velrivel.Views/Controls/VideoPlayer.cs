using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    /// <summary>
    /// A view that plays the video at its address.
    /// </summary>
    public class VideoPlayer : View
    {
        public static readonly BindableProperty VideoUrlProperty =
            BindableProperty.Create(nameof(VideoUrl), typeof(string), typeof(VideoPlayer));

        public string VideoUrl
        {
            get { return (string)GetValue(VideoUrlProperty); }
            set { SetValue(VideoUrlProperty, value); }
        }
    }
}
