/*
 * Page that marks a ProfileListModel as loading, gives it the page's Navigation, binds it as both
 * BindingContext and base Model, and passes search bar text to its SortSelection.
 */
using CommunityToolkit.Maui.Core.Extensions;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Microsoft.Maui.Layouts;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.FaceMap;

public partial class FaceMapOverview : BaseContentPage
{
    private readonly ProfileListModel _model;
    public FaceMapOverview(ProfileListModel model) : base(new AppSection(), model)
    {
        InitializeComponent();
		
		_model = model;
		_model.IsLoading = true;
		_model.NavbarInitMaxSize = false;
		_model.Navigation = Navigation;
		BindingContext = _model;
		Model = _model;
    }

	private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
	{
		// Null or empty text is sent as an empty string, so SortSelection never receives null.
		if (!string.IsNullOrEmpty((sender as SearchBar).Text))
		{
			_model.SortSelection(e.NewTextValue);
		}
		else
		{
			_model.SortSelection("");
		}
	}
}
