/*
 * Gives app code one static place to reach platform services registered with Microsoft.Maui.Controls'
 * DependencyService. Each property looks its service up again on every read rather than storing
 * it, so callers get whatever implementation the platform project registered.
 */
using Microsoft.Maui.Controls;
namespace Velrivel.Views.Interfaces
{
    /// <summary>
    /// Only static members are declared, so callers write Interface.Browser and similar without
    /// creating an instance.
    /// </summary>
    public class Interface
    {
        public static IBrowser Browser => DependencyService.Get<IBrowser>();
        public static IGraphics Graphics => DependencyService.Get<IGraphics>();
        /// <summary>
        /// The full namespace ties this property to the Velrivel.Views share service rather than any
        /// other IShare visible here.
        /// </summary>
        public static Velrivel.Views.IShare Share => DependencyService.Get<Velrivel.Views.IShare>();
        public static ISendMail SendMail => DependencyService.Get<ISendMail>();

        /// <summary>
        /// Interface, um einen Sound abzuspielen.
        /// </summary>
        public static ISoundPlayer SoundPlayer => DependencyService.Get<ISoundPlayer>();

        /// <summary>
        /// Gerätespezifische Informationen.
        /// </summary>
        public static IDeviceInfo DeviceInfo => DependencyService.Get<IDeviceInfo>();

        /// <summary>
        /// Inside this class, the name Device means this property, not Microsoft.Maui.Controls.Device.
        /// </summary>
        public static IDevice Device => DependencyService.Get<IDevice>();

        public static IOpenAnotherApp OpenAnotherApp => DependencyService.Get<IOpenAnotherApp>();

        public static IMediaPicker MediaPicker => DependencyService.Get<IMediaPicker>();
        /// <summary>
        /// Push-Notifications
        /// </summary>
        public static IPush PushService => DependencyService.Get<IPush>();

        /// <summary>
        /// Signature
        /// </summary>
        public static ISignature Signature => DependencyService.Get<ISignature>();

        /// <summary>
        /// Plattformspefizische Dateioperationen
        /// </summary>
        public static IFile File => DependencyService.Get<IFile>();

        public static IContainer ContainerLogic => DependencyService.Get<IContainer>();
    }
}
