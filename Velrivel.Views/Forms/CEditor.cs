/*
 * Editor subclass whose only addition is a UseContentManagerDesign flag.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class CEditor : Editor
    {
        public CEditor()
        {

        }

        public bool UseContentManagerDesign { get; set; }
    }
}
