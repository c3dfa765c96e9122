/*
 * A ScrollView subclass that adds no members or behaviour of its own.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ExScrollView : ScrollView
    {
        public ExScrollView()
        {

        }
    }
}
