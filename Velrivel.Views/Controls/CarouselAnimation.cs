/*
 * Enumerates two carousel animation kinds: a horizontal slide or a fade.
 */
namespace Velrivel.Views.Controls
{
    public enum CarouselAnimation
    {
        HorizontalSlide,
        Fade
    }
}
