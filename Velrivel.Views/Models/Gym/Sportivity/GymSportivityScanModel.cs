/*
 * QR entry page model: it holds the page texts and a best-effort last known device location, and
 * turns a scanned code into a GymSportivityQRResultModel by asking GymSportivityMasterClass for
 * access; HasAccess then decides from that result.
 */
using System;
using System.Threading.Tasks;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Devices.Sensors;

namespace Velrivel.Views.Models.Gym.Sportivity
{
    /// <summary>
    /// Entry by QR code at the gym: the texts of the scan page and the access check of a scanned code
    /// </summary>
    public class GymSportivityScanModel : BaseModel
    {
        public GymSportivityScanModel(AppSection section)
        {
            Section = section;
            AppSectionHolder = section;
            NavTitle = section?.Name;
        }

        public AppSection AppSectionHolder { get; set; }

        public Location Location { get; private set; }

        public string QRScannerExplainationText => Translation["qrcode_scanner_explanation"];
        public string OpenScannerText => Translation["qrcode_open_scanner"];
        public string AccessScannerText => Translation["qrcode_access"];
        public string LogoutLinkText => Translation["login_logout"];

        /// <summary>
        /// As async void this cannot be awaited, so Location stays null until the lookup finishes,
        /// and any failure leaves it null.
        /// </summary>
        public async void InitializeLocation()
        {
            try
            {
                Location = await Geolocation.GetLastKnownLocationAsync();
            }
            catch (Exception)
            {
                Location = null;
            }
        }

        public async Task<GymSportivityQRResultModel> CheckAccess(string qrData)
        {
            // The result carries AppSectionHolder as its section; a failed call leaves QRResult
            // null, and the OK button text is set either way.
            var result = new GymSportivityQRResultModel { Section = AppSectionHolder };
            try
            {
                result.QRResult = (await GymSportivityMasterClass.GetSportivityAccessByQR(qrData))?.Response;
            }
            catch (Exception)
            {
                result.QRResult = null;
            }
            result.QRButtonText = Translation["generic_ok"];
            return result;
        }

        public bool HasAccess(GymSportivityQRResultModel result)
        {
            // Access needs a result and either no error or an error carrying status 200 or 201; a
            // 404 error or a null result gives no access.
            return result?.QRResult != null && (result.QRResult.Error == null || result.QRResult.Error.HttpStatusCode == 200 || result.QRResult.Error.HttpStatusCode == 201);
        }
    }
}
