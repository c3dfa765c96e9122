/*
 * An Editor with no behaviour of its own beyond the base control.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ExEditor : Editor
    {
        public ExEditor()
        {

        }
    }
}
