/*
 * Reports the device model, a description and a stable id.
 */
namespace Velrivel.Views.Interfaces
{
	public interface IDeviceService
	{
		string GetDeviceModel();

		string GetDeviceInfo();

		string DeviceId { get; }
	}

}
