/*
 * An ExListView that keeps a cell for every item (RetainElement caching), for cells whose views
 * change with their item.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ExListViewRetainElement : ExListView
    {
        public ExListViewRetainElement() : base(ListViewCachingStrategy.RetainElement)
        {

        }
    }
}
