/*
 * Three outcomes of a biometric check, including when no biometrics are available.
 */
namespace Velrivel.Views.Interfaces
{
    public enum BiometricResult
    {
        NoBiometricsAvailable,
        Successful,
        Failed
    }
}
