/*
 * Sharing contract whose optional arguments default to empty strings and a null image.
 */
namespace Velrivel.Views
{
    public interface IShare
    {
        void ShareItem(string text = "", string link = "", string docUrl = "", object image = null);
    }
}
