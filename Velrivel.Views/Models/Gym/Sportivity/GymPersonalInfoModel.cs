/*
 * Profile page model for the account linked by login: the constructor loads four fixed icons, and
 * GetModel fills id, full name and initials from values kept in LocalData.
 */
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Gym.Sportivity
{
    /// <summary>
    /// Profile of the member linked to the Sportivity account
    /// </summary>
    public class GymPersonalInfoModel : BaseModel
    {
        private string _fullName;
        private string _initials;

        public GymPersonalInfoModel(AppSection section)
        {
            Section = section;
            NavTitle = section?.Name;
            ArrowIcon = ImageSource.FromFile("arrow_right.png");
            CalenderIcon = ImageSource.FromFile("calendar.png");
            FavoriteIcon = ImageSource.FromFile("favorite.png");
            SwitchIcon = ImageSource.FromFile("switch.png");
        }

        public ImageSource ArrowIcon { get; set; }
        public ImageSource CalenderIcon { get; set; }
        public ImageSource FavoriteIcon { get; set; }
        public ImageSource SwitchIcon { get; set; }

        private string _customerId;
        public string CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; OnPropertyChanged(nameof(CustomerId)); }
        }

        public string FullName
        {
            get { return _fullName; }
            set { _fullName = value; OnPropertyChanged(nameof(FullName)); }
        }

        public string Initials
        {
            get { return _initials; }
            set { _initials = value; OnPropertyChanged(nameof(Initials)); }
        }

        /// <summary>
        /// Fills the model with the member stored at login
        /// </summary>
        public GymPersonalInfoModel GetModel(AppSection section, GymPersonalInfoModel model)
        {
            // Writes to the model passed in, not to this instance, and returns that same model; a
            // null model throws.
            model.Section = section;
            // The id is the integer that the default branch of GymLessonAuthenticateModel.DoLogin
            // stores, shown as text.
            model.CustomerId = App.LocalData.GetInt(LocalData.THIRDPARTY_CLIENTID).ToString();
            model.FullName = App.LocalData.GetString(LocalData.THIRDPARTY_LASTUSERVALUE);
            model.Initials = GetInitials(model.FullName);
            return model;
        }

        private static string GetInitials(string name)
        {
            // Null, empty or blank names give no initials.
            if (string.IsNullOrWhiteSpace(name))
                return string.Empty;

            // Splits at spaces, dots and @, drops empty parts and upper-cases the first letter of
            // at most two parts: "first.second third" gives "FS", and a single word gives one
            // letter.
            var parts = name.Split(new[] { ' ', '.', '@' }, System.StringSplitOptions.RemoveEmptyEntries);
            return string.Concat(parts.Take(2).Select(x => char.ToUpper(x[0])));
        }
    }
}
