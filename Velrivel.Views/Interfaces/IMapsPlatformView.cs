/*
 * Exposes a MAUI Map control to code that holds the view.
 */
using Microsoft.Maui.Controls.Maps;
using Map = Microsoft.Maui.Controls.Maps.Map;

namespace Velrivel.Views.Interfaces;

public interface IMapsPlatformView
{
    Map Mapping { get; }
}
