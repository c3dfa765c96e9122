/*
 * Contract for shrinking encoded image bytes to a maximum size.
 */
namespace Velrivel.Forms.Interfaces
{
    public interface IMediaService
    {
        byte[] ResizeImage(byte[] image, int maxSize);
    }
}
