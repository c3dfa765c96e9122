/*
 * Builds a preview page for an app section, adjusts the given model and binds the page to it.
 */
using Velrivel.Views.Models.Generic;

namespace Velrivel.Views.Pages.Generic;

public partial class PicturePreviewPage : Views.Base.BaseContentPage
{
	public PicturePreviewPage(MobileCMS_DTO.Objects.AppSection section,
							Objects.ContentItem group, PicturePreviewModel model) : base(section)
	{
		InitializeComponent();
		model.NavbarInitMaxSize = false;
		// The model receives this page's Navigation before it becomes the binding context.
		model.Navigation = Navigation;
		BindingContext = model;
	}
}
