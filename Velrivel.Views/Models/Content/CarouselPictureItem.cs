/*
 * Holds the data for one carousel entry: a web source or image, a title, a date, a content id and
 * two tap commands.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    public class CarouselPictureItem
    {
        public WebViewSource UrlSource { get; set; }
        public ImageSource Image { get; set; }
        public string Title { get; set; }
        public DateTime DateTime { get; set; }
        public int ContentId { get; set; }
        public Command TapDetailGesture { get; set; }
        public Command OrderTapGesture { get; set; }
    }
}
