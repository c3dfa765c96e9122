/*
 * A DatePicker that can refuse dates before today: with FutureDatesOnly the minimum date is today.
 */
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ExDatePicker : DatePicker
    {
        public static readonly BindableProperty FutureDatesOnlyProperty =
            BindableProperty.Create(nameof(FutureDatesOnly), typeof(bool), typeof(ExDatePicker), false,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    // MinimumDate is set to the day the flag turns on and is not moved forward
                    // later. Turning the flag off leaves the minimum unchanged.
                    if ((bool)newValue)
                        ((ExDatePicker)bindable).MinimumDate = DateTime.Today;
                });

        public ExDatePicker()
        {

        }

        public bool FutureDatesOnly
        {
            get { return (bool)GetValue(FutureDatesOnlyProperty); }
            set { SetValue(FutureDatesOnlyProperty, value); }
        }
    }
}
