/*
 * Exposes palette colors for binding; five of them pass through the base model's values, and
 * Color3 is always white instead.
 */
using System.ComponentModel;
using Velrivel.Models;

namespace Velrivel.Views.Models.Container;

public class ManageAppsStartupModel : BaseModel {

    public Microsoft.Maui.Graphics.Color Color1 => base.Color1;
    public Microsoft.Maui.Graphics.Color Color2 => base.Color2;
    /// <summary>
    /// This property hides the base Color3 and returns white in every case.
    /// </summary>
    public Microsoft.Maui.Graphics.Color Color3 => Microsoft.Maui.Graphics.Colors.White;
    public Microsoft.Maui.Graphics.Color Color4 => base.Color4;
    public Microsoft.Maui.Graphics.Color Color5 => base.Color5;
    public Microsoft.Maui.Graphics.Color Color6 => base.Color6;

    public ManageAppsStartupModel() {

    }


}
