/*
 * Builds the address for a web view from the section's Data1, or from a fixed default when Data1
 * is empty, and ensures it ends with a separator. It appends "id=" and a hash kept in user data.
 * The hash is created and stored on first use, so later calls reuse the same id.
 */
using System;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO.Objects;
using Velrivel.Core.PCL;

namespace Velrivel.Views.Models.Content.WebView
{
    public class BenFitWebViewModel : WebViewModel
    {
        public BenFitWebViewModel(AppSection section) : base (GetBenFitUrl(section), true) {
        }

        private static string GetBenFitUrl(AppSection section)
        {
            string url = section.Data1;

            if (String.IsNullOrEmpty(url))
                url = "https://menu.benfit.nl/";

            // A trailing slash is added only when neither "/" nor "\" already ends the address.
            if (!url.EndsWith("/") && !url.EndsWith("\\")) url += "/";

            //Get hash
            string hash = Core.PCL.UserData.GetString("_benFitHashKey", "");
            if (String.IsNullOrEmpty(hash))
            {
                hash = DataHelper.PasswordHash(Guid.NewGuid().ToString() + DateTime.Now.Millisecond);
                Core.PCL.UserData.PutString("_benFitHashKey", hash);
            }

            url = url + "id=" + Core.PCL.UserData.GetString("_benFitHashKey", "");
            return url;
        }
    }
}
