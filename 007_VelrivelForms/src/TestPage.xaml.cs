#region Imports

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileCMS_DTO.Objects;
using Velrivel.Core.PCL;
using Xamarin.Forms.Maps;
using XLabs.Platform.Services.Media;
using MobileCMS_DTO;

#endregion

namespace Velrivel.Forms
{
    public partial class TestPage : ContentPage
    {
        public TestPage(MobileCMS_DTO.Objects.AppSection section)
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }        
    }
}
