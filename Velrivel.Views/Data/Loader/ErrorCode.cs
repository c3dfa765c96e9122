/*
 * Load failure kinds, with zero meaning no error.
 */
namespace Velrivel.Views.Data.Loader
{
	public enum ErrorCode
	{
		None = 0,
		Fatal = 1,
		Server = 2,
		AuthenticationFailed = 3,
		UserBlocked = 4,
		UserRemoved = 5,
		NoContent = 6,
		ContentNotFound = 7
	}
}
