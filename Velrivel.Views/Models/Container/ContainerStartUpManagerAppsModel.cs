/*
 * Declares an empty view model that derives from BaseModel; its constructor does nothing, so every
 * member it offers comes from the base class.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Text;
using Velrivel.Views.Logic.Login;

namespace Velrivel.Views.Models.Container
{
	public class ContainerStartUpManagerAppsModel: BaseModel
	{
		public ContainerStartUpManagerAppsModel()
		{

		}
	}
}
