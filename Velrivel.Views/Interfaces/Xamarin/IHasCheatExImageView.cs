/*
 * Exposes two ExImage controls to a model: a plain one and a circle one.
 */
using Velrivel.Views.Controls;

namespace Velrivel.Views.Interfaces.Xamarin;

public interface IHasCheatExImageView
{
    ExImage ExImageView { get; }
    ExImage ExImageCircleView { get; } 
}
