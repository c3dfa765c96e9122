using Velrivel.Views.Helper;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Velrivel.Views.Data.MarkupExtensions
{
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
