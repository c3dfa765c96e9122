/*
 * Code-behind for a store information page that hands its section and model to the shared base
 * page.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.ValdeZo.Store;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.ValdeZo.Store
{
    public partial class InformationPage : BaseContentPage
    {
        public InformationPage(AppSection section, InformationModel model) : base(section, model)
        {
            // Runs only after the base constructor has received the section and model, then loads
            // the page's markup.
            InitializeComponent();
        }
    }
}
