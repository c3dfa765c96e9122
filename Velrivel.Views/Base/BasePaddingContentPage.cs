/*
 * Page base that pads its content by the model's content inset, applied once in the constructor.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Base
{
    public class BasePaddingContentPage:BaseContentPage
    {
        public BasePaddingContentPage(AppSection section, BaseModel model):base(section, model)
        {
            this.Padding = Model.ContentInset;
        }
    
        
    }
}
