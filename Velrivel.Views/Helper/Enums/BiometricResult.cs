/*
 * Result of a face or fingerprint check, where zero is kept for devices without biometrics.
 */
namespace Velrivel.Views.Helper.Enums
{
	public enum BiometricResult
	{
		/// <summary>
		/// No biometrics available on device.
		/// </summary>
		NoBiometricsAvailable = 0,

		/// <summary>
		/// If face/finger print scanning is a success.
		/// </summary>
		Successful = 1,

		/// <summary>
		///   If face/finger print scanning failed.
		/// </summary>
		Failed = 2
	}
}
