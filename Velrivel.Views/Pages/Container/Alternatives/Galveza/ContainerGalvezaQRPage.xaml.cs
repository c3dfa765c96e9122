/*
 * Hosts the Galveza QR screen, using the supplied container model as binding context so the XAML
 * bindings read its properties.
 */
using BarcodeScanning;
using Velrivel.Views.Models.Container;
using Microsoft.Maui.Controls;
using System.ComponentModel;

namespace Velrivel.Views.Pages.Container.Alternatives.Galveza;

public partial class ContainerGalvezaQRPage : ContentPage
{
    ContainerBaseModel Model { get; set; }
    public ContainerGalvezaQRPage(ContainerBaseModel model)
	{
		InitializeComponent();
        Model = model;
        BindingContext = Model;
    }
}
