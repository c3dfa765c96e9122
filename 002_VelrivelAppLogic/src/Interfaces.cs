using Velrivel.Views.Interfaces;
using Velrivel.Views.Managers;
using Xamarin.Forms;

namespace Velrivel.AppLogic
{
	public class Interfaces
	{
		public static IFile File => DependencyService.Get<IFile>();

	}
}
