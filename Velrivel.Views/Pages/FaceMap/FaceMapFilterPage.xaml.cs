/*
 * Shows a filter page bound to a ProfileFilterModel; tapping a list group passes that group to the
 * model to open.
 */
using MobileCMS_DTO.Objects;
using Velrivel.Views.Models.FaceMap;

namespace Velrivel.Views.Pages.FaceMap;

public partial class FaceMapFilterPage 
{
    private ProfileFilterModel model;

    public FaceMapFilterPage(AppSection section, ProfileFilterModel _model) : base(new AppSection(), _model)
    {
        InitializeComponent();
        _model.NavbarInitMaxSize = false;

        model     = _model;
        // The base receives a new AppSection, so the caller's section reaches the model only here.
        model.Section = section;
        BindingContext = model;
    }

    private void listView_ItemTapped(object sender, ItemTappedEventArgs e)
    {
        // A tapped item that is not a GroupInfo becomes null and is still passed on.
        var item = e.Item as ProfileFilterModel.GroupInfo;
        model.OpenPage(item);
    }
}
