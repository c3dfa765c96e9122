/*
 * Wraps a service BookingProduct with an amount that reports changes through
 * INotifyPropertyChanged, so bound views can follow the quantity; Product itself raises no
 * notification when replaced.
 */
using MobileCMSServiceReference;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Velrivel.Views.Models.ValdeZo.BookingExpert
{
    public class BookingExpertProduct : INotifyPropertyChanged
    {
        public BookingProduct Product { get; set; }

        private int _amount;
        public int Amount
        {
            get => _amount;
            set
            {
                // There is no equality check, so listeners are told of every assignment, including
                // one that keeps the same value.
                _amount = value;
                OnPropertyChanged(nameof(Amount));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers the event is null and nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
