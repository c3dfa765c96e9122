/*
 * Holds the result of a gym access check by QR code along with a button caption, and serves the
 * localized texts for granted and failed access.
 */
using Velrivel.Views.Models;
using Microsoft.Maui;
using MCM = MobileCMSServiceReference;

namespace Velrivel.Views.Models.Gym.Sportivity
{
    public class GymSportivityQRResultModel : Velrivel.Models.BaseModel
    {
        public MCM.GetSportivityAccessByQRResponse QRResult { get; set; }

        public string QRButtonText { get; set; }

        public string QRNoAccessText
        {
            get
            {
                return Translation["qr_access_failed"];
            }
        }
        public string QRAccessText
        {
            get
            {
                return Translation["qr_access_granted"];
            }
        }
    }
}
