/*
 * XAML markup extension that resolves a translation key to its text through
 * TranslationDictionary.Translation when the XAML is loaded.
 */
using Velrivel.Views.Helper;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Data.MarkupExtensions
{
    /// <summary>
    /// ContentProperty lets the key be written as the extension's unnamed argument.
    /// </summary>
    [ContentProperty("TranslationKey")]
    public class TranslationMarkupExtension : IMarkupExtension<string>
    {
        public string TranslationKey { get; set; }

        public string ProvideValue(IServiceProvider serviceProvider)
        {
            return TranslationDictionary.Translation[TranslationKey];
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }
    }
}
