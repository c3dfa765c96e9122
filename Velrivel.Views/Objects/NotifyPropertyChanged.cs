/*
 * Base of the plain objects that report their property changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Velrivel.Views.Objects
{
    public abstract class NotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
