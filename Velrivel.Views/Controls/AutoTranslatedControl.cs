/*
 * A content view that takes its look from a shared control template and exposes a bindable
 * TappedCommand; the default command only writes a line to the console.
 */
using Velrivel.AppLogic.Base;
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class AutoTranslatedControl : ContentView
    {
        public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(AutoTranslatedControl), defaultValue: null);

        public ICommand TappedCommand
        {
            get { return GetValue(TappedCommandProperty) as ICommand; }
            set { SetValue(TappedCommandProperty, value); }
        }

        public string OriginLanguage { get; set; }
        public string Translatedlanguage { get; set; }

        public AutoTranslatedControl()
        {
            TappedCommand = new Command(() =>
            {
                Console.WriteLine("Tapped!");
            });

            // Reads the template by key from App.I.Resources at construction, so that entry must
            // exist and be a ControlTemplate, or the constructor throws.
            this.ControlTemplate = (ControlTemplate)App.I.Resources["AutoTranslatedControlTemplate"];
        }
    }
}
