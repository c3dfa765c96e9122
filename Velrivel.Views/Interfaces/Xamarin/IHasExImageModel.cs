/*
 * Lets a model hold the view that exposes its ExImage controls.
 */
namespace Velrivel.Views.Interfaces.Xamarin;

public interface IHasExImageModel
{
    IHasCheatExImageView View { get; set; }
}
