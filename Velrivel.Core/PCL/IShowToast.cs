/*
 * Contract for a platform service that shows a short toast text.
 */
namespace Velrivel.Core.PCL
{
    public interface IShowToast
    {
        void ShowToast(string text);
    }
}
