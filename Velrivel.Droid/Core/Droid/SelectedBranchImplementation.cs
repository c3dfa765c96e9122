/*
 * Reads and saves the user's selected branch on Android. The id and name are read from user data,
 * with an empty string given as the default. Saving goes through the configuration, which receives
 * the last active activity as its Android context.
 */
using System.Text;
using Android.Content;
using Velrivel.Core.PCL;
using MobileCMS_DTO.GenericObjects;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Core.Droid.SelectedBranchImplementation))]
namespace Velrivel.Core.Droid
{
    public class SelectedBranchImplementation : ISelectedBranch
    {
        /// <summary>
        /// Seçili şubenin kimliğini döndürür.
        /// </summary>
        public string GetSelectedBranchId()
        {
            return new UserDataImplementation().GetString(SettingsNames.BranchId, "");
        }

        /// <summary>
        /// Seçili şubenin ismini geriye döndürür.
        /// </summary>
        public string GetSelectedBranchName()
        {
            return new UserDataImplementation().GetString(SettingsNames.BranchName, "");
        }

        /// <summary>
        /// Seçili şubeyi kaydeder.
        /// </summary>
        public void SetSelectedBranch(Branch branch)
        {
            // LastActiveActivity is cast to Context, so a value of any other type makes the cast
            // throw.
            Velrivel.CMSApi.Configuration.I.SaveBranchSelection((Context)Velrivel.CMSApi.Helper.LastActiveActivity, branch);
        }
    }
}
