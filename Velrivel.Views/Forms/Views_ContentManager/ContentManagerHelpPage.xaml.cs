/*
 * Code-behind for the content manager help page; it only loads its XAML layout and holds no state
 * or logic.
 */
using Microsoft.Maui.Controls;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using MobileCMS_DTO.GenericObjects;

namespace Velrivel.Forms.Views_ContentManager
{
	public partial class ContentManagerHelpPage : CContentPage
	{
		public ContentManagerHelpPage ()
		{
			InitializeComponent ();

		}


	}

}
