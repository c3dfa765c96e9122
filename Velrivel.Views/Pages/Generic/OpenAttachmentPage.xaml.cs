/*
 * Passes the section and model to BaseContentPage, builds the XAML view, then keeps the model in a
 * private field.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.Generic;

public partial class OpenAttachmentPage : BaseContentPage
{
	private OpenAttachmentModel _model;
	public OpenAttachmentPage(AppSection section, OpenAttachmentModel model) : base(section, model)
	{
		this.InitializeComponent();
		_model = model;
	}
}
