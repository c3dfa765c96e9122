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

        /// <summary>The text colour; left out, the app's Color6.</summary>
        public Microsoft.Maui.Graphics.Color TextEntryColor { get; set; }

        /// <summary>On Android, the window pans instead of resizing while the entry has the focus.</summary>
        public bool OverrideKeyboardBehaviour { get; set; }
    }
}
