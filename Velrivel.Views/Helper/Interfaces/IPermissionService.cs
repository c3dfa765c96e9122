/*
 * Asks the platform for storage read, storage write and camera permission, returning a
 * PermissionResult.
 */
using System.Threading.Tasks;

namespace Velrivel.Views.Helper.Interfaces
{
	public interface IPermissionService
	{
		Task<PermissionResult> CheckStorageWritePermissionAsync();
		Task<PermissionResult> CheckStorageReadPermissionAsync();
		Task<PermissionResult> CheckCameraPermissionAsync();
	}
}
