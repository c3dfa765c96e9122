/*
 * Lets a model hold a reference to a view that exposes a map.
 */
using Microsoft.Maui.Controls.Maps;

namespace Velrivel.Views.Interfaces;

public interface IHasMapsPlatformModel
{
    IMapsPlatformView View { get; set; }
}
