/*
 * Async biometric authentication returning a BiometricResult, plus a request for an app rating.
 */
using System.Threading.Tasks;

namespace Velrivel.Views.Interfaces
{
    public interface IDevice
    {
        Task<BiometricResult> AuthenticateBiometrics();

        void AskForRating();
    }
}
