/*
 * Holds a popup's outcome: a required success flag, the returned value and error details.
 */
namespace Velrivel.Views.Interfaces;

public class DisplayResponse
{
    public required bool IsSuccess { get; set; }
    public string ResponseValue { get; set; }
    public ErrorResponse ErrorCode { get; set; }
    public string ErrorMessage { get; set; }
}
