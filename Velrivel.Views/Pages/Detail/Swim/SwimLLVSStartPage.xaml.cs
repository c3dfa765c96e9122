/*
 * Start page of the lesson section; it records the section and hands the model to the base page
 * without binding it here.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Swim;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Detail.Swim
{
    public partial class SwimLLVSStartPage : BaseContentPage
    {
        public SwimLLVSStartPage(MobileCMS_DTO.Objects.AppSection section, SwimLLVSStartModel model) : base(section, model)
        {
            InitializeComponent();
            Section = section;
        }
    }
}
