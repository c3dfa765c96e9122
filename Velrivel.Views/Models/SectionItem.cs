// Menu entry for one app section (Items of MenuModel), written from its callers.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    /// <summary>
    /// Wraps one AppSection for binding in a menu list. Title and Image raise PropertyChanged when
    /// set, so a list bound to them updates when they change after construction.
    /// </summary>
    public class SectionItem : INotifyPropertyChanged
    {
        private string _title;
        private ImageSource _image;

        /// <summary>
        /// Delegates with no notification, so the title is the section name unchanged.
        /// </summary>
        public SectionItem(AppSection section) : this(section, false)
        {
        }

        /// <param name="hasNotification">marks the title with a * as the menu does for a section with a notification</param>
        public SectionItem(AppSection section, bool hasNotification)
        {
            Object = section;
            // A null name becomes an empty string, so Title is never null; a null name with a
            // notification gives "*".
            var title = section.Name ?? string.Empty;
            // For a section named "News" with a notification the title becomes "*News"; without
            // one it stays "News".
            Title = hasNotification ? $"*{title}" : title;
            // Image stays null when section.Image is null, empty or whitespace; otherwise it is
            // loaded as a file image of that name.
            if (!string.IsNullOrWhiteSpace(section.Image))
                Image = ImageSource.FromFile(section.Image);
        }

        public AppSection Object { get; set; }

        public ContentType SectionType
        {
            // Reads through Object on every access, so it throws if Object has been set to null.
            get { return Object.SectionType; }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                OnPropertyChanged();
            }
        }

        public ImageSource Image
        {
            get { return _image; }
            set
            {
                _image = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the setters call this with no
        /// argument.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
