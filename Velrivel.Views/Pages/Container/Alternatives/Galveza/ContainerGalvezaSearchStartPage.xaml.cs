/*
 * Sets up a search start screen and sends the typed text to a result page. The constructor hides
 * the navigation bar and binds a ContainerBaseModel. It then fills the button, title and intro
 * texts from the model's translations, picking keys by app type. Pressing the button or Enter
 * opens the result page; an empty entry does nothing.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Models.Container;
using Velrivel.Views.Resources;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Container.Alternatives.Galveza;

public partial class ContainerGalvezaSearchStartPage : ContentPage
{
  public ContainerGalvezaSearchStartPage()
  {
    InitializeComponent();
    NavigationPage.SetHasNavigationBar(this, false);
    Resources = new ContainerResources();

    var model = new ContainerBaseModel(Navigation, 1);
    BindingContext = model;
    
    search.Text = model.Translation["lessons_search"];
    scan.Text = model.Translation["scanner_qrcode"];

    // Zwa_Normal sets only the intro label, so the title keeps whatever the XAML gives it.
    switch (App.I.Config.AppType)
    {
      case AppType.Zwa_Normal:
        label.Text = model.Translation["search_text_intro_rz"];
        break;
      
      case AppType.Smart_Kom:
        // ValdeZo is checked first, so when both flags are true the redesign colors are not
        // applied.
        if (model.IsValdeZoApp)
        {
          label.Text = model.Translation["valdezo_search_text_intro"];
        }
        else if (model.IsSmartComRedesign)
        {
          label.Text = model.Translation["search_text_intro"];
          labelTitle.Text = model.Translation["search_title"];
          search.BackgroundColor = Color.FromArgb("#27566A");
          scan.BackgroundColor = Color.FromArgb("#F2A160");
          leftLine.BackgroundColor = Color.FromArgb("#DDDDDD");
          rightLine.BackgroundColor = Color.FromArgb("#DDDDDD");
        }
        else
        {
          labelTitle.Text = model.Translation["search_title"];
          label.Text = model.Translation["search_text_intro"];
        }
        break;
      
      case AppType.School_Center:
        labelTitle.Text = model.Translation["search_title_school"];
        label.Text = model.Translation["search_text_intro_school"];
        break;
      
      default:
        labelTitle.Text = model.Translation["search_title"];
        label.Text = model.Translation["search_text_intro"];
        break;
    }
  }

  void Search_Clicked(object sender, EventArgs e)
  {
    // Only null or "" stops here; whitespace-only text still opens the result page.
    if (string.IsNullOrEmpty(entrySearch.Text))
    {
      return;
    }

    Navigation.PushAsync(new ContainerGalvezaSearchResultPage(entrySearch.Text));
  }

  public void OnEnterPressed(object sender, EventArgs e)
  {
    // Enter reuses the button handler so both paths share the same empty check.
    Search_Clicked(sender, e);
  }
}
