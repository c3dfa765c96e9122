using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
	public class ExEntry : Entry
	{
        public ExEntry ()
		{
			
		}

        public bool AutoCapitalize
        {
            get
            {
                return (bool)GetValue(AutoCapitalizeProperty);
            }
            set
            {
                SetValue(AutoCapitalizeProperty, value);
            }
        }

        public static readonly BindableProperty AutoCapitalizeProperty =
            BindableProperty.Create(nameof(AutoCapitalize), typeof(bool), typeof(ExEntry), true); 
    }
}
