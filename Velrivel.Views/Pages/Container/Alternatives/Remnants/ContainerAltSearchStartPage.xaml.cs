/*
 * Builds the search start screen: it hides the navigation bar, sets a ContainerResources
 * dictionary and a ContainerBaseModel as the binding context, and fills the title, intro and
 * button texts from the model's Translation table. The configured app type picks the texts, and
 * for ValdeZo the model's app flags pick them. Pressing the search button or Enter pushes a result
 * page for the entered text.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Models.Container;

namespace Velrivel.Views.Pages.Container.Alternatives.Remnants;

public partial class ContainerAltSearchStartPage : ContentPage
{
	public ContainerAltSearchStartPage()
	{
		InitializeComponent();
		NavigationPage.SetHasNavigationBar(this, false);

		Resources = new ContainerResources();
		ContainerBaseModel model = new ContainerBaseModel(Navigation, 1);
		BindingContext = model;

		// These button texts are defaults that some ValdeZo branches below overwrite.
		search.Text = model.Translation["lessons_search"];
		scan.Text = model.Translation["scanner_qrcode"];

		switch (App.I.Config.AppType)
		{
            case MobileCMS_DTO.Objects.AppType.PelriroZuhause:
                label.Text = model.Translation["search_text_intro_rz"];
                break;

            case MobileCMS_DTO.Objects.AppType.ValdeZo:
                // The flags are checked in order and the first true one wins. The Cyteren,
                // Brirenor and CalveDor branches do the same thing: they hide the title and swap
                // the intro and search texts.
                if (model.IsCyterenApp)
                {
                    labelTitle.IsVisible = false;
                    label.Text = model.Translation["valdezo_search_text_intro"];
                    search.Text = model.Translation["valdezo_search_location_text"];
                }
                else if (model.IsBrirenorApp)
                {
                    labelTitle.IsVisible = false;
                    label.Text = model.Translation["valdezo_search_text_intro"];
                    search.Text = model.Translation["valdezo_search_location_text"];
                }
                else if (model.IsCalveDorApp)
                {
                    labelTitle.IsVisible = false;
                    label.Text = model.Translation["valdezo_search_text_intro"];
                    search.Text = model.Translation["valdezo_search_location_text"];
                }
                else if (model.IsValdeZoApp)
                {
                    label.Text = model.Translation["valdezo_search_text_intro"];
                }
                else if (model.IsQuasaToRedesign)
                {
                    label.Text = model.Translation["search_text_intro"];
                    labelTitle.Text = model.Translation["search_title"];
                    // Only this variant sets colors here, on both buttons and on the two lines.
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

            case MobileCMS_DTO.Objects.AppType.OBDENIA:
                labelTitle.Text = model.Translation["search_title_school"];
                label.Text = model.Translation["search_text_intro_school"];
                break;

            default:
                // These are the same two keys the ValdeZo fallback uses.
                labelTitle.Text = model.Translation["search_title"];
                label.Text = model.Translation["search_text_intro"];
                break;
        }
    }

    void Search_Clicked(object sender, EventArgs e)
    {
        // Null or empty input stops here, but whitespace-only text still navigates.
        if (string.IsNullOrEmpty(entrySearch.Text))
            return;

        // PushAsync is not awaited, so the handler returns before the navigation finishes.
        Navigation.PushAsync(new ContainerAltSearchResultPage(entrySearch.Text));
    }

    public void OnEnterPressed(object sender, EventArgs e)
    {
        // Enter goes through the button handler, so the same empty-input check applies.
        Search_Clicked(sender, e);
    }
}
