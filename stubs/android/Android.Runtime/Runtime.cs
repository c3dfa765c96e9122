// Stand-in for Android.Runtime: the unhandled-exception hook, the [GeneratedEnum] marker and
// the resource id manager the Resource designers call, and the base that the Android build gives a
// library's Resource designer.
using System;

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        /// <summary>Offers an exception from the UI loop to the handlers; true when one handled it.</summary>
        public static bool RaiseUnhandled(Exception exception)
        {
            var args = new RaiseThrowableEventArgs(exception);
            UnhandledExceptionRaiser?.Invoke(null, args);
            return args.Handled;
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    public static class ResourceIdManager
    {
        /// <summary>Library ids keep the values compiled into the designers here; nothing to update.</summary>
        public static void UpdateIdValues() { }
    }
}

namespace _Microsoft.Android.Resource.Designer
{
    /// <summary>The library ids; the libraries here have no Android resources of their own.</summary>
    public class Resource
    {
    }
}
