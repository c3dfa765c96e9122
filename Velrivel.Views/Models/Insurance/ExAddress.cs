/*
 * Plain data holder for one address entry in an insurance view: an optional header, title and body
 * text, outer spacing, and a maps command with its icon.
 */
using Velrivel.Views.Helper;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using MCM = MobileCMSServiceReference;

namespace Velrivel.Views.Models.Insurance
{
    public class ExAddress
    {
        public Microsoft.Maui.Thickness Margin { get; set; }

        public bool ShowAddressHeader { get; set; }
        public string AddressHeader { get; set; }
        public string AddressTitle { get; set; }
        public string AddressBody { get; set; }
        public System.Windows.Input.ICommand MapsCommand { get; set; }
        public ImageSource MapsIcon { get; set; }
    }
}
