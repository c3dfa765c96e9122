/*
 * Base model of an onboarding step. It holds the template the page shows and the Next button
 * title, and gives OnContinue and OnNavigated hooks that do nothing unless overridden.
 */
using Velrivel.Views;




using Velrivel.AppLogic.Base;

using Velrivel.Core.PCL;

using MobileCMS_DTO.Objects;







using Microsoft.Maui.Controls;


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

        public virtual void OnContinue()
        {
        }

        public virtual void OnNavigated()
        {
        }

    }

}
