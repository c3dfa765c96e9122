using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class CEditor : Editor
    {
        public CEditor()
        {

        }
    }
}
