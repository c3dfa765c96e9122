// Stand-in for Android.Hardware.Biometrics: the prompt asks the stand-in fingerprint reader
// (AndroidHost.Fingerprint) and reports success, a failed match, or that no fingerprint is enrolled.
using Android.Content;
using Android.OS;
using Java.Util.Concurrent;
using Velrivel.AndroidStandIn;

namespace Android.Hardware.Biometrics
{
    public enum BiometricErrorCode { HwUnavailable = 1, UnableToProcess = 2, Timeout = 3, NoSpace = 4, Canceled = 5, Lockout = 7, Vendor = 8, LockoutPermanent = 9, UserCanceled = 10, NoBiometrics = 11, HwNotPresent = 12, NoDeviceCredential = 14 }

    public class BiometricPrompt : Java.Lang.Object
    {
        string title, description, negativeText;
        IExecutor negativeExecutor;
        IDialogInterfaceOnClickListener negativeListener;

        BiometricPrompt() { }

        public void Authenticate(CancellationSignal cancel, IExecutor executor, AuthenticationCallback callback)
        {
            AndroidHost.Device("biometric prompt: " + title + " - " + description);
            executor.Execute(new Java.Lang.Runnable(() =>
            {
                // Android gives no callback at all for a signal that is already canceled, but here
                // the callback gets Canceled. A failed match also ends the call here, while
                // Android keeps the prompt open for another try.
                if (cancel.IsCanceled)
                    callback.OnAuthenticationError(BiometricErrorCode.Canceled, new Java.Lang.String("Canceled"));
                else if (AndroidHost.Fingerprint == null)
                    callback.OnAuthenticationError(BiometricErrorCode.NoBiometrics, new Java.Lang.String("No fingerprints enrolled."));
                else if (AndroidHost.Fingerprint == true)
                    callback.OnAuthenticationSucceeded(new AuthenticationResult());
                else
                    callback.OnAuthenticationFailed();
            }));
        }

        /// <summary>The user presses the prompt's negative button.</summary>
        public void PressNegativeButton() =>
            negativeExecutor?.Execute(new Java.Lang.Runnable(() => negativeListener?.OnClick(null, -2)));

        public class AuthenticationResult : Java.Lang.Object { }

        public abstract class AuthenticationCallback : Java.Lang.Object
        {
            public virtual void OnAuthenticationError(BiometricErrorCode errorCode, Java.Lang.ICharSequence errString) { }
            public virtual void OnAuthenticationHelp(int helpCode, Java.Lang.ICharSequence helpString) { }
            public virtual void OnAuthenticationSucceeded(AuthenticationResult result) { }
            public virtual void OnAuthenticationFailed() { }
        }

        public class Builder : Java.Lang.Object
        {
            readonly BiometricPrompt prompt = new BiometricPrompt();
            public Builder(Context context) { }
            public Builder SetTitle(string title) { prompt.title = title; return this; }
            public Builder SetDescription(string description) { prompt.description = description; return this; }
            public Builder SetNegativeButton(string text, IExecutor executor, IDialogInterfaceOnClickListener listener)
            {
                prompt.negativeText = text; prompt.negativeExecutor = executor; prompt.negativeListener = listener;
                return this;
            }
            /// <summary>
            /// Android throws IllegalArgumentException here when the title or negative button is
            /// missing, but this stub returns the prompt unchecked.
            /// </summary>
            public BiometricPrompt Build() => prompt;
        }
    }
}
