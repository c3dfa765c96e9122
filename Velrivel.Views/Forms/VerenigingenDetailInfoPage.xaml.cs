/*
 * Displays a model supplied by the caller, rebinding it as the page's binding context each time
 * the page appears.
 */
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms
{
  public partial class VerenigingenDetailInfoPage : CContentPage
  {
    private VerenigingModel Model;
    public VerenigingenDetailInfoPage(AppSection section, VerenigingModel verenigingModel)
      : base(section)
    {
      Model = verenigingModel;
      InitializeComponent();
    }

    protected override void OnAppearing()
    {
      base.OnAppearing();
      BindingContext = Model;
    }
  }
}
