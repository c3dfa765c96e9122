/*
 * Builds the web view address from baseURL, the stored third-party client id, a dash, the stored
 * land code and urlParameters. Without a stored land code, Url is an empty string.
 */
using Velrivel.Core.PCL;
using static Velrivel.AppLogic.Base.App;

namespace Velrivel.Views.Models.Content.WebView
{
    public class MyVitaleWebViewModel : WebViewBaseModel
    {
        public string baseURL = "https://www.myvitale.com/jims-login?member_id=";
        public string urlParameters = "&id_application=YOUR_APPLICATION_ID&signature=YOUR_SIGNATURE";

        public MyVitaleWebViewModel(MobileCMS_DTO.Objects.AppSection section) {
            Section = section;
            Url = GetMyVitaleUrl();
        }


        private string GetMyVitaleUrl()
        {
            string LandCode = LocalData.GetString("landCode");

            if (!string.IsNullOrEmpty(LandCode))
            {
                int clientId = LocalData.GetInt(Velrivel.AppLogic.Base.LocalData.THIRDPARTY_CLIENTID);
                // For example, client id 42 and land code NL give baseURL followed by 42-NL and
                // then urlParameters.
                string url = baseURL + clientId.ToString() + "-" + LandCode + urlParameters;
                return url;
            }
            else
                return string.Empty;
        }
    }
}
