/*
 * Switch subclass with an empty constructor and no additions.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class CSwitch : Switch
    {
        public CSwitch()
        {

        }
    }
}
