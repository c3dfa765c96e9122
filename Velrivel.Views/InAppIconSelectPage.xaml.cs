/*
 * Content page that passes the resource model to BaseContentPage with a null first argument and
 * then builds its layout from XAML.
 */
using Microsoft.Maui.Controls;



using Velrivel.AppLogic.Base;

using Velrivel.Core.PCL;

using MobileCMS_DTO.Objects;



using Velrivel.Views.Base;

using Velrivel.Views.Logic;

using Velrivel.Views.Detail.Base;

using Velrivel.Views.Objects;

using Velrivel.Views.Models.Content;



namespace Velrivel.Views

{
	public partial class InAppIconSelectPage : BaseContentPage

	{

        public InAppIconSelectPage(ResourceBaseModel model) : base(null, model)

		{

			InitializeComponent ();

		}

	}
}
