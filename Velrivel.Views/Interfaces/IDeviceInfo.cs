/*
 * Read-only access to the device model, device info strings and a device identifier.
 */
namespace Velrivel.Views.Interfaces
{
    public interface IDeviceInfo
    {
        string GetDeviceModel();
        string GetDeviceInfo();
        string DeviceId { get; }
    }
}
