/*
 * Pairs a title string with an ICommand as one selection entry.
 */
using System.Windows.Input;

namespace Velrivel.Views.Helper
{
    public class DialogSelectionHelper
    {
        public string Title { get; set; }
        public ICommand Command { get; set; }
    }
}
