/*
 * Lets an implementer filter its content by a given DateItem.
 */
using Velrivel.Views.Controls;
namespace Velrivel.Views
{
    public interface IFilterable
    {
        void FilterByDate(DateItem date);
    }
}
