/*
 * Page model showing the locally stored login data of the linked account; the constructor only
 * sets section and title, and nothing appears until LoadInfo copies the stored user value,
 * customer id and last login time into bindable properties.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Gym
{
    public class GymPersonalInfoDetailModel : BaseModel
    {
        public ResourceDictionary Resources { get; set; }

        public string UserName { get; private set; }
        public string CustomerId { get; private set; }
        public string LastLoginTime { get; private set; }
        public bool IsLoggedIn { get; private set; }

        public GymPersonalInfoDetailModel(AppSection section)
        {
            Section = section;
            NavTitle = section?.Name;
        }

        public void LoadInfo()
        {
            UserName = App.LocalData.GetString(LocalData.THIRDPARTY_LASTUSERVALUE);
            CustomerId = App.LocalData.GetString(LocalData.THIRDPARTY_LASTCUSTOMERID);
            LastLoginTime = App.LocalData.GetString(LocalData.THIRDPARTY_LASTLOGINTIME);
            // Logged in means a non-empty stored customer id; the user value and login time do not
            // count.
            IsLoggedIn = !string.IsNullOrEmpty(CustomerId);

            OnPropertyChanged(nameof(UserName));
            OnPropertyChanged(nameof(CustomerId));
            OnPropertyChanged(nameof(LastLoginTime));
            OnPropertyChanged(nameof(IsLoggedIn));
        }
    }
}
