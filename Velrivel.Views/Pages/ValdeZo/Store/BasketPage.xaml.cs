/*
 * Basket page that passes its app section and basket model to the shared base page.
 */
namespace Velrivel.Views.Pages.ValdeZo.Store;

using Velrivel.Views.Base;
using Velrivel.Views.Models.ValdeZo.Store;
using MobileCMS_DTO.Objects;

public partial class BasketPage : BaseContentPage
{
    #region Constructors
    public BasketPage(AppSection section, BasketModel model) : base(section, model)
    {
        // Loads the XAML controls, after the base constructor has already run.
        InitializeComponent();
    }
    #endregion
}
