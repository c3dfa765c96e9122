/*
 * Holds the outcome of a permission check as a MAUI PermissionStatus plus an optional reason text,
 * created only through static factories that each fix the status.
 */
namespace Velrivel.Views.Helper.Interfaces;

using Microsoft.Maui.ApplicationModel;

public class PermissionResult
{
    /// <summary>
    /// Both properties stay settable after creation, so callers can change a result they have
    /// received.
    /// </summary>
    public PermissionStatus Status { get; set; }
    public string? Reason { get; set; }

    /// <summary>
    /// The constructor is protected, so outside code gets instances from the factories or a
    /// subclass.
    /// </summary>
    protected PermissionResult(PermissionStatus status, string? reason = null)
    {
        this.Status = status;
        this.Reason = reason;
    }

    /// <summary>
    /// Granted is the only factory that leaves Reason null. The others store whatever text the
    /// caller passes.
    /// </summary>
    public static PermissionResult Granted()
    {
        return new PermissionResult(PermissionStatus.Granted);
    }

    public static PermissionResult Denied(string reason)
    {
        return new PermissionResult(PermissionStatus.Denied, reason);
    }

    public static PermissionResult Disabled(string reason)
    {
        return new PermissionResult(PermissionStatus.Disabled, reason);
    }

    public static PermissionResult Restricted(string reason)
    {
        return new PermissionResult(PermissionStatus.Restricted, reason);
    }

    public static PermissionResult Unknown(string reason)
    {
        return new PermissionResult(PermissionStatus.Unknown, reason);
    }
}
