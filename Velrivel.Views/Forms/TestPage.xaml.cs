/*
 * Defines a plain content page that only builds its XAML layout; unlike the gym pages it derives
 * from ContentPage instead of CContentPage and binds no data model.
 */
#region Imports

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;
using Velrivel.Core.PCL;
using Microsoft.Maui.Controls.Maps;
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
