using Android.Content.PM;
using Velrivel.Droid.Implementations.CustomActivities;
using Velrivel.Views.Helper.Interfaces;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.App.Droid.Implementations.IDeviceOrientationServiceImpl))]
namespace Velrivel.App.Droid.Implementations
{
	/// <summary>
	/// Holds the activity in portrait, or lets it turn with the phone again.
	/// </summary>
	public class IDeviceOrientationServiceImpl : IDeviceOrientationService
	{
		public void EnableRotation()
		{
			ContainerActivity.Instance.RequestedOrientation = ScreenOrientation.Unspecified;
		}

		public void DisableRotation()
		{
			ContainerActivity.Instance.RequestedOrientation = ScreenOrientation.Portrait;
		}
	}
}
