/*
 * Describes the outcome of a service call as a success flag, an error text and a status code,
 * built only through the static factories.
 */
namespace Velrivel.Views.Helper.Wrappers;

public class WcfWrapperResult
{
    public bool RequestSucceeded { get; set; }
    public string Error { get; set; }
    public int StatusCode { get; set; }

    /// <summary>
    /// Anything not passed keeps Error empty and StatusCode at -1, so Success() reports no status
    /// code.
    /// </summary>
    protected WcfWrapperResult(bool requestSucceeded, string error = "", int statuscode = -1)
    {
        RequestSucceeded = requestSucceeded;
        StatusCode = statuscode;
        Error = error;
    }

    public static WcfWrapperResult Success()
    {
        return new WcfWrapperResult(true);
    }

    /// <summary>
    /// A false succeeded still yields an empty Error, unlike Failed.
    /// </summary>
    public static WcfWrapperResult SuccessWith(bool succeeded, int statuscode)
    {
        return new WcfWrapperResult(succeeded, "", statuscode);
    }

    public static WcfWrapperResult Failed(string error, int statuscode)
    {
        return new WcfWrapperResult(false, error, statuscode);
    }
}
