/*
 * Holds a toast message and chooses its display time from the message length.
 */
using Velrivel.Models;
using Rg.Plugins.Popup.Pages;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Generic
{
    public class ToastPopUpModel : BaseModel
    {
        public string Message { get; set; }
        public int DisplayTime { get; set; }

        public ToastPopUpModel(string message)
        {
            this.Message = message;
            SetTime();
        }

        public void SetTime()
        {
            // Length under 35 gives 2000, 35 to 59 gives 3000, and 60 or more gives 4000; a
            // 40-character message gets 3000.
            if (Message.Length < 35)
            {
                DisplayTime = 2000;
            }
            else if (Message.Length < 60)
            {
                DisplayTime = 3000;
            }
            else
            {
                DisplayTime = 4000;
            }
        }
    }
}
