/*
 * Contract for checking whether biometrics are available and running a biometric login that
 * returns a ServiceRequestResult.
 */
using System.Threading.Tasks;
using Velrivel.Views.Implementations;

namespace Velrivel.Views.Interfaces.Services;

public interface IAuthenticationService
{
    Task<ServiceRequestResult> BiometricsLoginAsync();
    Task<bool> IsBiometricsAvailableAsync();
}
