/*
 * Turns screen rotation on or off for the platform.
 */
namespace Velrivel.Views.Helper.Interfaces
{
	public interface IDeviceOrientationService
	{
		void EnableRotation();

		void DisableRotation();
	}
}
