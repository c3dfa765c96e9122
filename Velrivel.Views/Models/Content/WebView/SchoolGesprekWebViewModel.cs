/*
 * Opens the section's Data1 address with a hashed device id and the six theme colors, in hex,
 * appended as query parameters.
 */
using System;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using Velrivel.Core.PCL;
using ColorHelper = Velrivel.Views.Helper.ColorHelper;
using Velrivel.Views.Data.Loader;

namespace Velrivel.Views.Models.Content.WebView
{
    public class SchoolGesprekWebViewModel : WebViewBaseModel
    {
        public SchoolGesprekWebViewModel(MobileCMS_DTO.Objects.AppSection section) {
            Section = section;
            Url = GetSchoolGesprekUrl();
        }

        private string GetSchoolGesprekUrl() {
            // The device id is stored without the user prefix. When it is missing, a new GUID is
            // created and saved, so later opens send the same hash.
            string deviceID = UserData.GetStringWithoutPrefix(Velrivel.AppLogic.Base.LocalData.DEVICEID, string.Empty);
            if (String.IsNullOrEmpty(deviceID)) {
                deviceID = Guid.NewGuid().ToString();
                UserData.PutStringWithoutPrefix(Velrivel.AppLogic.Base.LocalData.DEVICEID, deviceID);
            }

            // Only the hash of the id goes into the address, never the raw id.
            string deviceHash = Core.PCL.DataHelper.PasswordHash(deviceID);
            // The parameters start with an ampersand, so they are joined straight onto whatever
            // query Data1 already carries.
            string url = string.Format("{0}&h={1}&c1={2}&c2={3}&c3={4}&c4={5}&c5={6}&c6={7}",
                                       Section.Data1,
                                       deviceHash,
                                       ColorHelper.HexConverter(Color1),
                                       ColorHelper.HexConverter(Color2),
                                       ColorHelper.HexConverter(Color3),
                                       ColorHelper.HexConverter(Color4),
                                       ColorHelper.HexConverter(Color5),
                                       ColorHelper.HexConverter(Color6));
            return url;
        }
    }
}
