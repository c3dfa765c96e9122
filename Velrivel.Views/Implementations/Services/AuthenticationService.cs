/*
 * Runs a biometric login through Plugin.Fingerprint and reports the outcome as a
 * ServiceRequestResult with translated error text. It checks availability first, then shows the
 * system prompt, so a device without usable biometrics gets a failure result without any prompt
 * appearing.
 */
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces.Services;

using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;

namespace Velrivel.Views.Implementations.Services;

public class AuthenticationService : IAuthenticationService
{
    /// <summary>
    /// The plugin's Current instance is read again on each access and is not stored.
    /// </summary>
    private IFingerprint BioMetrics => CrossFingerprint.Current;

    public TranslationDictionary Translation { get; private set; }

    public AuthenticationService()
    {
        // The translation dictionary is captured once here, so the messages come from whatever it
        // holds when the service is created.
        Translation = TranslationDictionary.Translation;
    }

    public async Task<ServiceRequestResult> BiometricsLoginAsync()
    {
        var isBiometricsAvailable = await IsBiometricsAvailableAsync();
        if (!isBiometricsAvailable)
            return ServiceRequestResult.Failed(Translation["biometric_warning"], Translation["biometric_access_unavailable"]);

        // AllowAlternativeAuthentication lets the user fall back to the device passcode, and
        // ConfirmationRequired asks for an explicit confirmation after a match.
        AuthenticationRequestConfiguration requestConfig = new AuthenticationRequestConfiguration(Translation["biometric_access_requested"], Translation["biometric_access_reason"])
        {
            CancelTitle = Translation["generic_cancel"],
            FallbackTitle = Translation["biometric_access_use_passcode"],
            AllowAlternativeAuthentication = true,
            ConfirmationRequired = true
        };
        var result = await BioMetrics.AuthenticateAsync(requestConfig);
        if (!result.Authenticated)
            return ServiceRequestResult.Failed(Translation["biometric_warning"], Translation["biometric_access_failed"]);

        return ServiceRequestResult.Successful();
    }

    public async Task<bool> IsBiometricsAvailableAsync()
    {
        // Passing true also counts the device passcode as an alternative, so this can report true
        // where the biometric sensor alone would not.
        var availability = await BioMetrics.IsAvailableAsync(true);

        return availability;
    }
}
