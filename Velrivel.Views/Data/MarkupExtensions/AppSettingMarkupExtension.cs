/*
 * XAML markup extensions that resolve values when markup is applied. The generic base looks a
 * setting key up through App.Logic.GetValue. It passes the raw string to a subclass, which returns
 * it unchanged, turns it into a Color, or maps it to a font name. FontStyleMarkupExtension instead
 * builds a resource key from its enum and flag properties and returns that Style from
 * App.I.Resources. OpenSectionMarkupExtension returns a Command that finds a configured section,
 * builds its page and pushes it. Except for that command, which does its lookup each time it runs,
 * each value is read once when the markup is applied.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Logic;
using MobileCMS_DTO.Objects;
using System;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Data.MarkupExtensions
{
    /// <summary>
    /// Lets markup give the key positionally, without writing Setting=.
    /// </summary>
    [ContentProperty("Setting")]
    public  abstract class GenericAppSettingMarkupExtension<T> : IMarkupExtension<T>
    {

        public string Setting { get; set; }

        public T ProvideValue(IServiceProvider serviceProvider)
        {
            // A null or empty key skips the settings lookup and yields default(T), which is null
            // for both string and the Color class.
            if (string.IsNullOrEmpty(Setting)) return default(T);

            return GetProvideValue(App.Logic.GetValue(Setting));
        }

        protected abstract T GetProvideValue(string setting);

        /// <summary>
        /// The non-generic interface forwards to the typed method, so both entry points share one
        /// path.
        /// </summary>
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }
    }
    
    public class AppSettingMarkupExtension : GenericAppSettingMarkupExtension<string>
    {
        protected override string GetProvideValue(string setting)
        {
            return setting;
        }
    }

    public class AppColorMarkupExtension : GenericAppSettingMarkupExtension<Color>
    {
        protected override Color GetProvideValue(string setting)
        {
            return Velrivel.Core.PCL.ColorHelper.GetColorForString(setting);
        }
    }

    /// <summary>
    /// The same extension under its short name ({AppColor ...}).
    /// </summary>
    public class AppColorExtension : AppColorMarkupExtension
    {
    }

    public class FontMarkupExtension : GenericAppSettingMarkupExtension<string>
    {
        protected override string GetProvideValue(string setting)
        {
            return GenericResources.GetFontName(setting);
        }
    }

    public class FontStyleMarkupExtension : IMarkupExtension<Style>
    {
        public enum AppColor
        {
            /// <summary>
            /// Values start at 1 and are cast to int in the style key, so Color3 contributes
            /// "Clr3".
            /// </summary>
            Color1 = 1,
            Color2 = 2,
            Color3 = 3,
            Color4 = 4,
            Color5 = 5,
            Color6 = 6
        }

        public enum FontSizeType
        {
            Base,
            Header
        }

        public AppColor Color { get; set; } = AppColor.Color1;

        public enum FontSize
        {
            /// <summary>
            /// Cast to int in the key, so Large gives "Hsz1" or "Bsz1".
            /// </summary>
            Large =  1,
            Medium =  2,
            Small = 3
        }

        public enum ElementType
        {
            Label, 
            Entry,
            Picker,
            Button
        }

        public bool Bold { get; set; }

        public bool Big { get; set; }

        public FontStyleMarkupExtension.FontSizeType SizeType { get; set; }

        public FontSize Size { get; set; } = FontSize.Medium;

        public FontStyleMarkupExtension.ElementType Element { get; set; }
        
        public Style ProvideValue(IServiceProvider serviceProvider)
        {
            // With the defaults the key is "Label-Fnt-Bsz2-Clr1"; Element=Label, SizeType=Header,
            // Size=Small, Color=Color2, Bold=true gives "Label-Fnt-Hsz3-Clr2-Bld", and Big inserts
            // "Big" right after "Fnt".
            var styleName =
                $"{this.Element}-Fnt{(this.Big ? "Big" : "")}-{(this.SizeType == FontSizeType.Header ? "Hsz" : "Bsz")}{(int)this.Size}-Clr{(int)this.Color}{(this.Bold ? "-Bld" : "")}";
            // A key with no resource makes the indexer throw, and a resource that is not a Style
            // fails the cast, so every combination used in markup needs a matching app resource.
            return (Style)App.I.Resources[styleName];
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return this.ProvideValue(serviceProvider);
        }
    }

    /// <summary>
    /// The same extension under its short name ({FontStyle ...}).
    /// </summary>
    public class FontStyleExtension : FontStyleMarkupExtension
    {
    }

    [ContentProperty("SectionId")]
    internal class OpenSectionMarkupExtension : IMarkupExtension<Command>
    {
        public string SectionId { get; set; }

        public Command ProvideValue(IServiceProvider serviceProvider)
        {
            // An empty id gives no command, so the bound control has nothing to run.
            if (string.IsNullOrEmpty(SectionId)) return null;

            return new Command(async () =>
            {
                // First throws if no section has this id; the exception surfaces when the command
                // runs, not when the markup loads.
                var section = App.I.Config.AppSections.First(x => x.Id == this.SectionId);
                var page = await PageFactory.Get(section);
                // A null page from PageFactory means nothing is pushed.
                if (page != null)
                {
                    await Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PushAsync(page);
                }
            });
        }
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return this.ProvideValue(serviceProvider);
        }
    }
}
