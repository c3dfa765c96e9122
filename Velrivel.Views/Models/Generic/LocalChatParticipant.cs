/*
 * A bindable view model for one chat participant, holding display, mute, admin and subtitle state.
 * IsAdmin, SubTitle, AdminStatus and HasAdminOption write through the base class's Set helper,
 * while ImageRadio raises its change notification by hand. HasSubTitle and Initials are computed
 * on each read from other properties.
 */
using System;
using System.Linq;
using Velrivel.Models;

namespace Velrivel.Views.Models.Generic
{
    public class LocalChatParticipant : BaseModel
    {
        private bool _hasProfilePicture;
        public string DisplayName { get; set; }
        public int LoginId { get; set; }
        public bool Muted { get; set; }
        public string ProfilePicture { get; set; }
        public bool HasProfilePicture { get; set; }
        public string ScreenName { get; set; }
        public bool IsParticipant { get; set; }
        private bool _isAdmin;
        public bool IsAdmin
        {
            get => _isAdmin;
            set
            {
                Set(ref _isAdmin, value);
            }
        }
        private string _subTitle;

        public string SubTitle
        {
            get => _subTitle;
            set
            {
                Set(ref _subTitle, value);
            }
        }

        /// <summary>
        /// True when SubTitle is neither null nor the empty string.
        /// </summary>
        public bool HasSubTitle
        {
            get
            {
                return ! string.IsNullOrEmpty(SubTitle);
            }
        }

        private string _adminText;

        public string AdminStatus
        {
            get => _adminText;
            set
            {
                Set(ref _adminText, value);
            }
        }
        private bool _hasAdminOption;

        public bool HasAdminOption
        {
            get => _hasAdminOption;
            set
            {
                Set(ref _hasAdminOption, value);

            }
        }

        /// <summary>
        /// Rebuilt from DisplayName on every read, so it throws if DisplayName is null.
        /// </summary>
        public string Initials
        {
            get
            {
                return GetInitials();
            }

        }

        private Microsoft.Maui.Controls.ImageSource _imageRadio;
        public Microsoft.Maui.Controls.ImageSource ImageRadio
        {
            get => _imageRadio;
            set
            {
                _imageRadio = value;
                OnPropertyChanged(nameof(ImageRadio));
            }
        }

        /// <summary>
        /// Splits DisplayName on spaces, with empty entries dropped, and uppercases the first
        /// letter of each word that equals the first or last word. For example, "ada  king
        /// lovelace" gives "AL", and "ada" alone gives "A".
        /// </summary>
        private string GetInitials()
        {
            string[] parts = DisplayName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string i = string.Empty;
            foreach (string part in parts)
            {
                if (! string.IsNullOrEmpty(part))
                {
                    // Words are compared by value, not by position, so a repeated word is counted
                    // more than once: "al bo al cy" gives "AAC".
                    if (part==parts.First() || part==parts.Last())
                    {
                        i += part.Substring(0, 1).ToUpper();
                    }
                }
            }
            return i;
        }

    }
}
