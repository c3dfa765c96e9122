/*
 * Resolves the registered IFile implementation from DependencyService again on every access.
 */
using Velrivel.Views.Interfaces;
using Microsoft.Maui.Controls;

namespace Velrivel.AppLogic
{
	public class Interfaces
	{
		public static IFile File => DependencyService.Get<IFile>();

	}
}
