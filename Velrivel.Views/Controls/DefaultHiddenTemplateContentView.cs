/*
 * A TemplateContentView for parts that are hidden unless their model shows them (IsVisible bound
 * by the page).
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class DefaultHiddenTemplateContentView : TemplateContentView
    {
        public DefaultHiddenTemplateContentView()
        {

        }
    }
}
