/*
 * Result objects that service calls return instead of throwing, with a non-generic form and a form
 * that also carries a value.
 */
namespace Velrivel.Views.Implementations;

public class ServiceRequestResult
{
    public bool Success { get; private set; }
    public string ErrorTitle { get; private set; }
    public string ErrorMessage { get; private set; }
    public bool HasFatalError { get; private set; }

    /// <summary>
    /// The constructor is private, so the three factories are the only way to build a result, and
    /// they fix which flags go together.
    /// </summary>
    private ServiceRequestResult(bool success, string errorTitle = null, string errorMessage = null, bool hasFatalError = false)
    {
        Success = success;
        ErrorTitle = errorTitle;
        ErrorMessage = errorMessage;
        HasFatalError = hasFatalError;
    }

    public static ServiceRequestResult Successful() => new(true);
    public static ServiceRequestResult Failed(string errorTitle, string errorMessage) => new(false, errorTitle, errorMessage);
    /// <summary>
    /// A fatal result is also a failure: Success is false and HasFatalError is true, so checking
    /// Success alone is not enough to tell the two kinds apart.
    /// </summary>
    public static ServiceRequestResult Fatal(string errorTitle, string errorMessage) => new(false, errorTitle, errorMessage, true);
}

public class ServiceRequestResult<T>
{
    public bool Success { get; private set; }
    public T Result { get; private set; }
    public string ErrorTitle { get; private set; }
    public string ErrorMessage { get; private set; }
    public bool HasFatalError { get; private set; }

    /// <summary>
    /// Chains to the constructor below for the flags and messages, then stores the value.
    /// </summary>
    private ServiceRequestResult(bool success, T result, string errorTitle = null, string errorMessage = null, bool hasFatalError = false) : this(success, errorTitle, errorMessage, hasFatalError)
    {
        Result = result;
    }

    private ServiceRequestResult(bool success, string errorTitle = null, string errorMessage = null, bool hasFatalError = false)
    {
        Success = success;
        ErrorTitle = errorTitle;
        ErrorMessage = errorMessage;
        HasFatalError = hasFatalError;
    }

    public static ServiceRequestResult<T> Successful(T result) => new(true, result);
    /// <summary>
    /// Failed and Fatal leave Result at default(T), for example null for a reference type or 0 for
    /// int.
    /// </summary>
    public static ServiceRequestResult<T> Failed(string errorTitle, string errorMessage) => new(false, errorTitle, errorMessage);
    public static ServiceRequestResult<T> Fatal(string errorTitle, string errorMessage) => new(false, errorTitle, errorMessage, true);
}
