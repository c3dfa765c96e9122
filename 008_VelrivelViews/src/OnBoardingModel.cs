using Velrivel.Views;




using Velrivel.AppLogic.Base;

using Velrivel.Core.PCL;

using MobileCMS_DTO.Objects;




using Velrivel.Forms.MapLocation;

using Velrivel.AppLogic.Base.Command;


using Xamarin.Forms;

using Velrivel.AppLogic.Caching;

using ZXing.Net.Mobile.Forms;

using Velrivel.Models;



namespace Velrivel.Views

{
    public class OnBoardingModel : BaseModel

    {

        public DataTemplate Template { get; set; }



        public string NextTitle { get; set; }



        public OnBoardingModel()

        {

            NextTitle = Translation["onboarding_nextstep"];

        }

    }

}
