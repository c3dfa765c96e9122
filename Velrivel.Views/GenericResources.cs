/*
 * Builds the app's shared resource set: five converters plus 576 explicit Label, Entry, Picker and
 * Button styles. Each style key encodes font, size, color and optional bold, as in
 * "Label-FntBig-Hsz1-Clr3-Bld". Fonts come from a fixed list of head/body pairs keyed by short
 * names. On Android each name is passed through GetFontAndroid to become a "file.ttf#Family"
 * reference; other platforms use the key as is. Each style builder reads the head and body fonts
 * and six colors from App.Settings on its own, and falls back to the first pair when a font is
 * empty. The label builder also reads App.Logic values for scaling, a Comic Sans flag and a
 * separate family of menu styles.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Logic.Converter;
using MobileCMS_DTO.Objects;
using Velrivel.Core.PCL;

namespace Velrivel.Views
{
    /// <summary>
    /// Nothing is cached between calls: each method reads the current settings when it runs, so
    /// rebuilding the resources picks up changed values.
    /// </summary>
    public static class GenericResources
    {
        /// <summary>
        /// Fills the dictionary in one pass. The four builders write keys with different prefixes
        /// (Label- and Menu-, Entry-, Button-, Picker-), so none of them overwrites another's
        /// styles and their order does not matter. The converters are then registered under fixed
        /// string keys.
        /// </summary>
        public static void SetDefaultResources(ResourceDictionary dict)
        {
            SetLabelStyleResources(dict);
            SetEntryStyleResources(dict);
            SetButtonStyleResources(dict);
            SetPickerStyleResources(dict);

            dict.Add("IsTypeOfConverter", new IsTypeOfConverter());
            dict.Add("InverseBoolConverter", new InverseBoolConverter());
            dict.Add("HasValueConverter", new HasValueConverter());
            dict.Add("IssuerToImageSourceConverter", new IssuerToImageSourceConverter());
            dict.Add("PlaceholderTranslationConverter", new PlaceholderTranslationConverter());
        }

        /// <summary>
        /// Head font of each pair, in list order. On Android these are already in file#family form
        /// because they come from GetFontSets. Duplicates are kept: "Ubuntu-Medium" appears for
        /// three pairs.
        /// </summary>
        public static List<string> AllHeadFonts()
        {
            return GetFontSets().Select(x => x.HeadFont).ToList();
        }

        /// <summary>
        /// Same as AllHeadFonts but for body fonts, with duplicates kept; "OpenSans-Light" appears
        /// for six pairs.
        /// </summary>
        public static List<string> AllBodyFonts()
        {
            return GetFontSets().Select(x => x.BodyFont).ToList();
        }

        /// <summary>
        /// Returns the selected head font in platform form. With no setting it takes the first head
        /// font, which on Android is already "Ubuntu-Medium.ttf#Ubuntu Medium". Passing that
        /// through GetFontName again changes nothing, because GetFontAndroid returns unknown names
        /// unchanged.
        /// </summary>
        public static string GetHeadFont()
        {
            var font = App.Settings.HeadFont;
            if (string.IsNullOrEmpty(font)) font = AllHeadFonts().First();

            return GetFontName(font);
        }

        /// <summary>
        /// Mirrors GetHeadFont for the body font. An empty setting gives "OpenSans" on other
        /// platforms, or "OpenSans-Regular.ttf#Open Sans" on Android.
        /// </summary>
        public static string GetBodyFont()
        {
            var font = App.Settings.BodyFont;
            if (string.IsNullOrEmpty(font)) font = AllBodyFonts().First();

            return GetFontName(font);
        }

        /// <summary>
        /// Starts from a new list on every call. The in-place rewrite below therefore never
        /// converts the same FontSet twice, and callers may change the result without affecting
        /// later calls.
        /// </summary>
        public static List<FontSet> GetFontSets()
        {
            var list = GetFontSetsiOS();

            // Each pair's names are replaced in place with the Android file#family form. Names
            // with no case in GetFontAndroid, such as "Roboto-Medium", stay as they are.
            if (Device.RuntimePlatform == Device.Android)
            {
                foreach (var set in list)
                {
                    set.HeadFont = GetFontAndroid(set.HeadFont);
                    set.BodyFont = GetFontAndroid(set.BodyFont);
                }
            }

            return list;
        }

        /// <summary>
        /// Converts one stored font key into what the current platform's FontFamily expects. Null
        /// or empty input comes back unchanged, which lets callers detect an unset font after
        /// conversion and fall back.
        /// </summary>
        public static string GetFontName(string font)
        {
            if (Device.RuntimePlatform == Device.Android) return GetFontAndroid(font);
            else return font;
        }

        /// <summary>
        /// Master list of selectable head/body pairs, in short-key form. The first entry is the
        /// default wherever a font setting is empty, so reordering the list changes the app's
        /// default fonts. Position in this list also drives AllHeadFonts and AllBodyFonts.
        /// </summary>
        public static List<FontSet> GetFontSetsiOS()
        {
            var list = new List<FontSet>();

            list.Add(new FontSet("Ubuntu-Medium", "OpenSans"));
            list.Add(new FontSet("AbrilFatFace-Regular", "JosefinSans"));
            list.Add(new FontSet("Pacifico-Regular", "Arimo-Bold"));
            list.Add(new FontSet("Ubuntu-Medium", "OpenSans-Light"));
            list.Add(new FontSet("RobotoSlab-Bold", "OpenSans-Light"));
            list.Add(new FontSet("AbrilFatFace-Regular", "JosefinSans-Light"));
            list.Add(new FontSet("AmaticSC-Bold", "Andika"));
            list.Add(new FontSet("AmaticSC-Regular", "Andika"));
            list.Add(new FontSet("Lobster-Regular", "Cabin-Medium"));
            list.Add(new FontSet("Lobster-Regular", "Cabin-Regular"));
            list.Add(new FontSet("Pacifico-Regular", "Arimo-Bold"));
            list.Add(new FontSet("Pacifico-Regular", "Arimo"));
            list.Add(new FontSet("StintUltraExpanded-Regular", "PontanoSans-Regular"));
            list.Add(new FontSet("Abel-Regular", "Ubuntu-Light"));
            list.Add(new FontSet("Galvezah", "TitilliumWeb-Light"));
            list.Add(new FontSet("Dosis-SemiBold", "OpenSans-Light"));
            list.Add(new FontSet("FjallaOne-Regular", "Cantarell-Regular"));
            list.Add(new FontSet("FrancoisOne-Regular", "DidactGothic"));
            list.Add(new FontSet("Hind-Light", "OpenSans-Light"));
            list.Add(new FontSet("Montserrat-Thin", "Hind-Regular"));
            list.Add(new FontSet("Philosopher", "Muli-Light"));
            list.Add(new FontSet("Ubuntu-Medium", "Hind-Light"));
            list.Add(new FontSet("Montserrat-Regular", "Cardo-Regular"));
            list.Add(new FontSet("Nunito-Regular", "Lora-Regular"));
            list.Add(new FontSet("Oswald-Regular", "OldStandardTT-Regular"));
            list.Add(new FontSet("Quicksand-Regular", "EBGaramond"));
            list.Add(new FontSet("Bitter-Regular", "Raleway-Light"));
            list.Add(new FontSet("BreeSerif-Regular", "OpenSans-Light"));
            list.Add(new FontSet("JosefinSlab-Thin", "JosefinSans-Light"));
            list.Add(new FontSet("JosefinSlab-Bold", "JosefinSans"));
            list.Add(new FontSet("Lora-Regular", "SourceSansPro-Light"));
            list.Add(new FontSet("Ovo", "Muli-Light"));
            list.Add(new FontSet("Quattrocento-Bold", "QuattrocentoSans"));
            list.Add(new FontSet("Modum-Regular", "SourceSansPro-Light"));
            list.Add(new FontSet("Roboto-Medium", "Roboto-Regular"));
            list.Add(new FontSet("AlbertusMT", "OpenSans-Light"));
            return list;
        }

        /// <summary>
        /// Maps a short font key to the "file.ttf#Family" string Android uses for a bundled font.
        /// The part before # is the asset file name; the part after it is the family name inside
        /// that file. The file name does not always follow the key: "Andika" maps to "Andika-R.ttf"
        /// and "OldStandardTT-Regular" to "OldStandard-Regular.ttf".
        /// </summary>
        public static string GetFontAndroid(string font)
        {
            switch (font)
            {
                case "Ubuntu-Medium": return "Ubuntu-Medium.ttf#Ubuntu Medium";
                case "OpenSans": return "OpenSans-Regular.ttf#Open Sans";
                case "AbrilFatFace-Regular": return "AbrilFatface-Regular.ttf#Abril Fatface";
                case "JosefinSans": return "JosefinSans-Regular.ttf#Josefin Sans";
                case "Pacifico-Regular": return "Pacifico.ttf#Pacifico Regular";
                case "Arimo-Bold": return "Arimo-Bold.ttf#Arimo Bold";
                case "OpenSans-Light": return "OpenSans-Light.ttf#Open Sans Light";
                case "RobotoSlab-Bold": return "RobotoSlab-Bold.ttf#Roboto Slab Bold";
                case "JosefinSans-Light": return "JosefinSans-Light.ttf#Josefin Sans Light";
                case "AmaticSC-Bold": return "AmaticSC-Bold.ttf#Amatic SC Bold";
                case "Andika": return "Andika-R.ttf#Andika";
                case "AmaticSC-Regular": return "AmaticSC-Regular.ttf#Amatic SC Regular";
                case "Lobster-Regular": return "Lobster-Regular.ttf#Lobster";
                case "Cabin-Medium": return "Cabin-Medium.ttf#Cabin Medium";
                case "Cabin-Regular": return "Cabin-Regular.ttf#Cabin Regular";
                case "Arimo": return "Arimo-Regular.ttf#Arimo";
                case "StintUltraExpanded-Regular": return "StintUltraExpanded-Regular.ttf#Stint Ultra Expanded";
                case "PontanoSans-Regular": return "PontanoSans-Regular.ttf#Pontano Sans";
                case "Abel-Regular": return "Abel-Regular.ttf#Abel";
                case "Ubuntu-Light": return "Ubuntu-Light.ttf#Ubuntu Light";
                case "Galvezah": return "Galvezah-Regular.ttf#Galvezah";
                case "TitilliumWeb-Light": return "TitilliumWeb-Light.ttf#Titillium WebLight";
                case "Dosis-SemiBold": return "Dosis-SemiBold.ttf#Dosis SemiBold";
                case "FjallaOne-Regular": return "FjallaOne-Regular.ttf#Fjalla One";
                case "Cantarell-Regular": return "Cantarell-Regular.ttf#Cantarell Regular";
                case "FrancoisOne-Regular": return "FrancoisOne.ttf#Francois One Regular";
                case "DidactGothic": return "DidactGothic.ttf#Didact Gothic";
                case "Hind-Light": return "Hind-Light.ttf#Hind Light";
                case "Montserrat-Thin": return "Montserrat-Thin.ttf#Montserrat Thin";
                case "Hind-Regular": return "Hind-Regular.ttf#Hind Regular";
                case "Philosopher": return "Philosopher-Regular.ttf#Philosopher";
                case "Muli-Light": return "Muli-Light.ttf#Muli Light";
                case "Montserrat-Regular": return "Montserrat-Regular.ttf#Montserrat";
                case "Cardo-Regular": return "Cardo-Regular.ttf#Cardo";
                case "Nunito-Regular": return "Nunito-Regular.ttf#Nunito-Regular";
                case "Lora-Regular": return "Lora-Regular.ttf#Lora";
                case "Oswald-Regular": return "Oswald-Regular.ttf#Oswald Regular";
                case "Quicksand-Regular": return "Quicksand-Regular.ttf#Quicksand Regular";
                case "EBGaramond": return "EBGaramond-Regular.ttf#EB Garamond";
                case "Bitter-Regular": return "Bitter-Regular.ttf#Bitter-Regular";
                case "Raleway-Light": return "Raleway-Light.ttf#Raleway";
                case "BreeSerif-Regular": return "BreeSerif-Regular.ttf#Bree Serif";
                case "JosefinSlab-Thin": return "JosefinSlab-Thin.ttf#Josefin Slab Thin";
                case "JosefinSlab-Bold": return "JosefinSlab-Bold.ttf#Josefin Slab Bold";
                case "OldStandardTT-Regular": return "OldStandard-Regular.ttf#Old Standard TT";
                case "SourceSansPro-Light": return "SourceSansPro-Light.ttf#Source Sans Pro Light";
                case "Ovo": return "Ovo-Regular.ttf#Ovo";
                case "Quattrocento-Bold": return "Quattrocento-Bold.ttf#Quattrocento Bold";
                case "QuattrocentoSans": return "QuattrocentoSans-Regular.ttf#Quattrocento Sans";
                case "AlbertusMT": return "AlbertusMT.ttf#AlbertusMT";
                case "Modum-Regular": return "Modum-Regular.ttf#Modum";
            }

            // Unknown keys, names that are already converted, null and empty all fall through here
            // unchanged, so applying the method twice gives the same result.
            return font;
        }

        /// <summary>
        /// Builds two families of Label styles. "Label-{font}-{size}-{color}" uses the user's fonts
        /// and colors. "Menu-..." uses the same grid with menu-specific color, font and size
        /// overrides. Each family has 2 fonts × 6 sizes × 6 colors × plain and bold, so 144 styles.
        /// </summary>
        public static void SetLabelStyleResources(ResourceDictionary dict)
        {
            var fontSets = GetFontSets();
            // Already platform-converted by GetFontSets, so the fallback needs no further
            // conversion.
            var defaultSet = fontSets.First();

            // GetFontName runs before the empty check. An unset setting therefore stays empty on
            // both platforms and falls back to the first pair.
            var head = GetFontName(App.Settings.HeadFont);
            var body = GetFontName(App.Settings.BodyFont);
            if (string.IsNullOrEmpty(head)) head = defaultSet.HeadFont;
            if (string.IsNullOrEmpty(body)) body = defaultSet.BodyFont;

            // When this flag is true it replaces both fonts for every Label style and is the
            // starting font for Menu styles. The name is not passed through GetFontName, so
            // Android also receives "ComicSansMS" unchanged.
            var comicSansSetting = App.Logic.GetBoolValue("ComicSansDay");
            if (comicSansSetting)
            {
                head = "ComicSansMS";
                body = "ComicSansMS";
            }

            // Base sizes from largest (1) to smallest (6). The first three feed header keys Hsz1
            // to Hsz3; the last three feed body keys Bsz1 to Bsz3.
            var fontsize1 = (double)30;
            var fontsize2 = (double)25;
            var fontsize3 = (double)20;
            var fontsize4 = (double)15;
            var fontsize5 = (double)14;
            var fontsize6 = (double)13;

            // On Android the sizes are derived from the platform's named Label sizes instead,
            // keeping the same order. For example, if Large were 22, fontsize1 would be 28 and
            // fontsize2 24.
            if (Device.RuntimePlatform == Device.Android)
            {
                fontsize1 = Device.GetNamedSize(NamedSize.Large, typeof(Label)) + 6;
                fontsize2 = Device.GetNamedSize(NamedSize.Large, typeof(Label)) + 2;
                fontsize3 = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) + 2;
                fontsize4 = Device.GetNamedSize(NamedSize.Small, typeof(Label)) + 2;
                fontsize5 = Device.GetNamedSize(NamedSize.Small, typeof(Label)) + 1;
                fontsize6 = Device.GetNamedSize(NamedSize.Small, typeof(Label));
            }

            // A positive percentage scales all six sizes: 120 turns the base 30 into 36 and 13
            // into 15.6. Zero or a negative value leaves the sizes as computed above.
            var percent = (double)App.Logic.GetIntValue(Settings.FontSizePercentageSetting);
            if (percent > 0)
            {
                fontsize1 *= (percent / 100);
                fontsize2 *= (percent / 100);
                fontsize3 *= (percent / 100);
                fontsize4 *= (percent / 100);
                fontsize5 *= (percent / 100);
                fontsize6 *= (percent / 100);
            }

            // Full-size setters. Label styles always use these; Menu styles use them unless the
            // small-menu setting selects the reduced set.
            var fs1 = new Setter { Property = Label.FontSizeProperty, Value = fontsize1 };
            var fs2 = new Setter { Property = Label.FontSizeProperty, Value = fontsize2 };
            var fs3 = new Setter { Property = Label.FontSizeProperty, Value = fontsize3 };
            var fs4 = new Setter { Property = Label.FontSizeProperty, Value = fontsize4 };
            var fs5 = new Setter { Property = Label.FontSizeProperty, Value = fontsize5 };
            var fs6 = new Setter { Property = Label.FontSizeProperty, Value = fontsize6 };

            // Reduced sizes for menus, computed from the already scaled values. With 120 percent,
            // the reduced Hsz1 is 36 - 3 = 33 and Bsz3 is 15.6 - 2 = 13.6.
            var fbs1 = new Setter { Property = Label.FontSizeProperty, Value = fontsize1 - 3 };
            var fbs2 = new Setter { Property = Label.FontSizeProperty, Value = fontsize2 - 3 };
            var fbs3 = new Setter { Property = Label.FontSizeProperty, Value = fontsize3 - 3 };
            var fbs4 = new Setter { Property = Label.FontSizeProperty, Value = fontsize4 - 2 };
            var fbs5 = new Setter { Property = Label.FontSizeProperty, Value = fontsize5 - 2 };
            var fbs6 = new Setter { Property = Label.FontSizeProperty, Value = fontsize6 - 2 };

            // Android subtracts more from the larger sizes (6, 5, 5, 3, 2, 2) and replaces the six
            // reduced setters built just above.
            if (Device.RuntimePlatform == Device.Android)
            {
                fbs1 = new Setter { Property = Label.FontSizeProperty, Value = fontsize1 - 6 };
                fbs2 = new Setter { Property = Label.FontSizeProperty, Value = fontsize2 - 5 };
                fbs3 = new Setter { Property = Label.FontSizeProperty, Value = fontsize3 - 5 };
                fbs4 = new Setter { Property = Label.FontSizeProperty, Value = fontsize4 - 3 };
                fbs5 = new Setter { Property = Label.FontSizeProperty, Value = fontsize5 - 2 };
                fbs6 = new Setter { Property = Label.FontSizeProperty, Value = fontsize6 - 2 };
            }

            // Six text colors from App.Settings, addressed in keys as Clr1 to Clr6.
            var cl1 = new Setter { Property = Label.TextColorProperty, Value = App.Settings.Color1 };
            var cl2 = new Setter { Property = Label.TextColorProperty, Value = App.Settings.Color2 };
            var cl3 = new Setter { Property = Label.TextColorProperty, Value = App.Settings.Color3 };
            var cl4 = new Setter { Property = Label.TextColorProperty, Value = App.Settings.Color4 };
            var cl5 = new Setter { Property = Label.TextColorProperty, Value = App.Settings.Color5 };
            var cl6 = new Setter { Property = Label.TextColorProperty, Value = App.Settings.Color6 };

            // fnt carries the body font and hfn the head font; in keys they become "Fnt" and
            // "FntBig".
            var fnt = new Setter { Property = Label.FontFamilyProperty, Value = body };
            var hfn = new Setter { Property = Label.FontFamilyProperty, Value = head };

            // One bold setter instance is added to every bold Label style. Size, color and font
            // setters are likewise shared across many styles rather than copied.
            var bld = new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold };

            // Key fragments joined with "-" into style names. A consumer must use exactly these
            // strings, for example "Label-Fnt-Bsz2-Clr4" for the body font at size 5 in Color4.
            var headers = "Hsz";
            var bodyLabels = "Bsz";

            var colors = "Clr";
            var font = "Fnt";
            var headerFont = "FntBig";
            var bold = "Bld";

            // Header keys map to sizes 1 to 3 and body keys to sizes 4 to 6. This map holds the
            // full sizes despite its name; it is reassigned for menus further down.
            var headerSizesSmallMenu = new Dictionary<string, object>
            {
                { headers + "1", fs1 },
                { headers + "2", fs2 },
                { headers + "3", fs3 },
                { bodyLabels + "1", fs4 },
                { bodyLabels + "2", fs5 },
                { bodyLabels + "3", fs6 }
            };

            // Same six keys, pointing at the reduced setters. These are only reachable through
            // Menu styles.
            var headerSizesLargeMenu = new Dictionary<string, object>
            {
                { headers + "1", fbs1 },
                { headers + "2", fbs2 },
                { headers + "3", fbs3 },
                { bodyLabels + "1", fbs4 },
                { bodyLabels + "2", fbs5 },
                { bodyLabels + "3", fbs6 }
            };

            // Color keys mapped to their setters; the Menu grid below swaps in its own setters for
            // colors 1 and 6.
            var colorHeaderSizes = new Dictionary<string, object>
            {
                { colors + "1", cl1 },
                { colors + "2", cl2 },
                { colors + "3", cl3 },
                { colors + "4", cl4 },
                { colors + "5", cl5 },
                { colors + "6", cl6 }
            };

            // Key fragment to font setter, giving the font dimension of the style grid.
            var fontHeaderSizes = new Dictionary<string, object>
            {
                { font, fnt },
                { headerFont, hfn }
            };

            // Creates one plain and one bold style for each font, size and color combination. The
            // indexer replaces any existing entry with the same key, so running this again
            // refreshes the styles.
            foreach (var f in fontHeaderSizes)
            {
                foreach (var hsz in headerSizesSmallMenu)
                {
                    foreach (var color in colorHeaderSizes)
                    {
                        var style = new Style(typeof(Label));
                        var sName = "Label-" + f.Key + "-" + hsz.Key + "-" + color.Key;

                        // Each style sets color, font and size, and the bold twin adds font
                        // attributes. No property appears twice in a style, so setter order does
                        // not change the result.
                        style.Setters.Add((Setter)color.Value);
                        style.Setters.Add((Setter)f.Value);
                        style.Setters.Add((Setter)hsz.Value);
                        dict[sName] = style;

                        style = new Style(typeof(Label));
                        sName = "Label-" + f.Key + "-" + hsz.Key + "-" + color.Key + "-" + bold;

                        style.Setters.Add((Setter)color.Value);
                        style.Setters.Add((Setter)f.Value);
                        style.Setters.Add((Setter)hsz.Value);
                        style.Setters.Add(bld);
                        dict[sName] = style;
                    }
                }
            }

            //menu settings

            var menuIconStyle = App.Logic.GetValue(Settings.MenuIconStyleSetting);
            // Menu color 1 starts as Color1 and becomes white when the menu icon style setting is
            // exactly "3". It is then overridden by a non-empty menu text color, so the text color
            // setting wins over the icon style.
            var menuIconColor = App.Settings.Color1;
            if (menuIconStyle == "3")
                menuIconColor = Colors.White;
            // New setter instances are made for menus. Changing their Value later leaves cl1 and
            // cl6 untouched, and those are already held by the Label styles.
            var cl1Menu = new Setter { Property = Label.TextColorProperty, Value = menuIconColor };

            var menuTextColor = App.Logic.GetValue(Settings.MenuTextColorSetting);
            if (!string.IsNullOrEmpty(menuTextColor))
            {
                // The setting string is turned into a color by ColorHelper; this is only reached
                // for a non-empty value.
                cl1Menu.Value = ColorHelper.GetColorForString(menuTextColor);
            }

            // Color 6 for menus gets the same text-color override. Colors 2 to 5 are shared with
            // the Label styles unchanged.
            var cl6Menu = new Setter { Property = Label.TextColorProperty, Value = App.Settings.Color6 };

            if (!string.IsNullOrEmpty(menuTextColor))
            {
                cl6Menu.Value = ColorHelper.GetColorForString(menuTextColor);
            }

            // Same keys as colorHeaderSizes, so Menu keys line up one-to-one with Label keys.
            var colorHeaderSizesMenu = new Dictionary<string, object>
            {
                { colors + "1", cl1Menu },
                { colors + "2", cl2 },
                { colors + "3", cl3 },
                { colors + "4", cl4 },
                { colors + "5", cl5 },
                { colors + "6", cl6Menu }
            };

            // Separate font setters, for the same reason as the color setters. They start from the
            // resolved head and body, including "ComicSansMS" when that flag is on.
            var mfnt = new Setter { Property = Label.FontFamilyProperty, Value = body };
            var mhfnt = new Setter { Property = Label.FontFamilyProperty, Value = head };

            // A non-empty menu head font setting is treated as a short font key and converted for
            // the platform.
            var menuHeadFont = App.Logic.GetValue(Settings.MenuHeadFontSetting);
            if (!string.IsNullOrEmpty(menuHeadFont))
            {
                mhfnt.Value = GetFontName(menuHeadFont);
            }
                
            // The menu body font setting works the same way but only affects the "Fnt" menu
            // styles.
            var menuBodyFont = App.Logic.GetValue(Settings.MenuBodyFontSetting);
            if (!string.IsNullOrEmpty(menuBodyFont))
            {
                mfnt.Value = GetFontName(menuBodyFont);
            }
                
            // Applied after the menu head font setting, so a non-zero menu font style code takes
            // precedence over it. It replaces only the head font; the body font is left as set
            // above.
            var baCoMenuFont = GetBaCoMenuFont();
            if(!string.IsNullOrEmpty(baCoMenuFont))
                mhfnt.Value = GetFontName(baCoMenuFont);

            var fontHeaderSizesMenu = new Dictionary<string, object>
            {
                { font, mfnt },
                { headerFont, mhfnt }
            };

            // When true, Menu styles switch to the reduced sizes from headerSizesLargeMenu. The
            // Label loop has already run with the full sizes, so only Menu styles are affected.
            var isMenuFontSizeSmall = App.Logic.GetBoolValue(Settings.MenuFontSizeSmallSetting);

            if (isMenuFontSizeSmall)
                headerSizesSmallMenu = headerSizesLargeMenu;


            // Same grid as the Label loop with menu fonts and colors, producing 144 "Menu-"
            // styles.
            foreach (var f in fontHeaderSizesMenu)
            {
                foreach (var hsz in headerSizesSmallMenu)
                {
                    foreach (var color in colorHeaderSizesMenu)
                    {
                        var style = new Style(typeof(Label));
                        var sName = "Menu-" + f.Key + "-" + hsz.Key + "-" + color.Key;

                        style.Setters.Add((Setter)color.Value);
                        style.Setters.Add((Setter)f.Value);
                        style.Setters.Add((Setter)hsz.Value);
                        dict[sName] = style;

                        style = new Style(typeof(Label));
                        sName = "Menu-" + f.Key + "-" + hsz.Key + "-" + color.Key + "-" + bold;

                        style.Setters.Add((Setter)color.Value);
                        style.Setters.Add((Setter)f.Value);
                        style.Setters.Add((Setter)hsz.Value);
                        style.Setters.Add(bld);
                        dict[sName] = style;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the numeric menu font style setting into a font key from the master list. Empty,
        /// "0" or any string other than "1" to "14" yields an empty string, which the caller treats
        /// as no override. Several codes share a font: 1, 8 and 9 all give "Oswald-Regular".
        /// </summary>
        public static string GetBaCoMenuFont()
        {
            var baCoMenuFont = App.Logic.GetValue(Settings.MenuFontStyleSetting);
            

            // Comparisons are exact string matches, so values like "01" or " 1" fall through to
            // the final empty result.
            if (string.IsNullOrEmpty(baCoMenuFont) || baCoMenuFont.Equals("0"))
                return string.Empty;
            else
            {
                if (!string.IsNullOrEmpty(baCoMenuFont))
                {
                    if (baCoMenuFont == "1")
                        return "Oswald-Regular";

                    if (baCoMenuFont == "2")
                        return "BreeSerif-Regular";

                    if (baCoMenuFont == "3")
                        return "OldStandardTT-Regular";

                    if (baCoMenuFont == "4")
                        return "Quicksand-Regular";

                    if (baCoMenuFont == "5")
                        return "Philosopher";

                    if (baCoMenuFont == "6")
                        return "Dosis-SemiBold";

                    if (baCoMenuFont == "7")
                        return "Philosopher";

                    if (baCoMenuFont == "8")
                        return "Oswald-Regular";

                    if (baCoMenuFont == "9")
                        return "Oswald-Regular";

                    // Example: "10" gives "Pacifico-Regular", which GetFontName turns into
                    // "Pacifico.ttf#Pacifico Regular" on Android.
                    if (baCoMenuFont == "10")
                        return "Pacifico-Regular";

                    if (baCoMenuFont == "11")
                        return "Quicksand-Regular";

                    if (baCoMenuFont == "12")
                        return "TitilliumWeb-Light";

                    if (baCoMenuFont == "13")
                        return "Ubuntu-Medium";

                    // "Roboto-Medium" has no case in GetFontAndroid, so it reaches Android in
                    // short form.
                    if (baCoMenuFont == "14")
                        return "Roboto-Medium";
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Builds 72 Entry styles named "Entry-{Fnt or FntBig}-Bsz{1 to 3}-Clr{1 to 6}", each with
        /// a "-Bld" twin. There are no header sizes, no Android-specific sizes and no percentage
        /// scaling here, and the Comic Sans flag is not read.
        /// </summary>
        public static void SetEntryStyleResources(ResourceDictionary dict)
        {
            var fontSets = GetFontSets();
            var defaultSet = fontSets.First();

            // Same fallback as the label builder: empty settings take the first font pair in
            // platform form.
            var headFont = GetFontName(App.Settings.HeadFont);
            var bodyFont = GetFontName(App.Settings.BodyFont);
            if (string.IsNullOrEmpty(headFont)) headFont = defaultSet.HeadFont;
            if (string.IsNullOrEmpty(bodyFont)) bodyFont = defaultSet.BodyFont;

            // Setters
            var cl1 = new Setter { Property = Entry.TextColorProperty, Value = App.Settings.Color1 };
            var cl2 = new Setter { Property = Entry.TextColorProperty, Value = App.Settings.Color2 };
            var cl3 = new Setter { Property = Entry.TextColorProperty, Value = App.Settings.Color3 };
            var cl4 = new Setter { Property = Entry.TextColorProperty, Value = App.Settings.Color4 };
            var cl5 = new Setter { Property = Entry.TextColorProperty, Value = App.Settings.Color5 };
            var cl6 = new Setter { Property = Entry.TextColorProperty, Value = App.Settings.Color6 };
            // Fixed sizes 20, 18 and 16, the same on every platform and unaffected by the font
            // size percentage.
            var fontSize1 = (double)20;
            var fontSize2 = (double)18;
            var fontSize3 = (double)16;
            var fs1 = new Setter { Property = Entry.FontSizeProperty, Value = fontSize1 };
            var bodyFontSetter = new Setter { Property = Entry.FontFamilyProperty, Value = bodyFont };
            var headFontSetter = new Setter { Property = Entry.FontFamilyProperty, Value = headFont };
            var fs2 = new Setter { Property = Entry.FontSizeProperty, Value = fontSize2 };
            var fs3 = new Setter { Property = Entry.FontSizeProperty, Value = fontSize3 };
            var bld = new Setter { Property = Entry.FontAttributesProperty, Value = FontAttributes.Bold };

            // Names
            var bl = "Bsz";
            // Key fragments must match the label builder's spelling so XAML can use parallel names
            // for Labels and Entries.
            var clr = "Clr";
            var fnt = "Fnt";
            var fntBig = "FntBig";
            var bld2 = "Bld";

            // Collections
            var bodySizes = new Dictionary<string, object>
            {
                { bl + "1", fs1 },
                { bl + "2", fs2 },
                { bl + "3", fs3 }
            };

            // Six color keys mapped to their setters; with 3 sizes and 2 fonts this gives 36 plain
            // combinations.
            var colorSizes = new Dictionary<string, object>
            {
                { clr + "1", cl1 },
                { clr + "2", cl2 },
                { clr + "3", cl3 },
                { clr + "4", cl4 },
                { clr + "5", cl5 },
                { clr + "6", cl6 }
            };

            // "Fnt" selects the body font and "FntBig" the head font.
            var fonts = new Dictionary<string, object>
            {
                { fnt, bodyFontSetter },
                { fntBig, headFontSetter }
            };

            // Generation of Styles
            foreach (var f in fonts)
            {
                // Every font, size and color combination gets a plain and a bold style, replacing
                // any existing entry with the same name.
                foreach (var bsz in bodySizes)
                {
                    foreach (var color in colorSizes)
                    {
                        // Normal Style
                        var style = new Style(typeof(Entry));
                        // Example: "Entry-FntBig-Bsz1-Clr2" uses the head font at size 20 in
                        // Color2; appending "-Bld" adds bold.
                        var sName = "Entry-" + f.Key + "-" + bsz.Key + "-" + color.Key;

                        style.Setters.Add((Setter)color.Value);
                        style.Setters.Add((Setter)f.Value);
                        style.Setters.Add((Setter)bsz.Value);
                        dict[sName] = style;

                        // Bold Style
                        style = new Style(typeof(Entry));
                        sName = "Entry-" + f.Key + "-" + bsz.Key + "-" + color.Key + "-" + bld2;

                        style.Setters.Add((Setter)color.Value);
                        style.Setters.Add((Setter)f.Value);
                        style.Setters.Add((Setter)bsz.Value);
                        style.Setters.Add(bld);
                        dict[sName] = style;
                    }
                }
            }
        }

        /// <summary>
        /// Same construction as SetEntryStyleResources but with Picker properties and the "Picker-"
        /// prefix, giving 72 styles. Keys and sizes match the Entry styles, so a form can use the
        /// same suffix for both controls.
        /// </summary>
        public static void SetPickerStyleResources(ResourceDictionary dict)
        {
            var fontSets = GetFontSets();
            var defaultSet = fontSets.First();

            // Empty font settings fall back to the first pair, as in the other builders.
            var headFont = GetFontName(App.Settings.HeadFont);
            var bodyFont = GetFontName(App.Settings.BodyFont);
            if (string.IsNullOrEmpty(headFont)) headFont = defaultSet.HeadFont;
            if (string.IsNullOrEmpty(bodyFont)) bodyFont = defaultSet.BodyFont;

            // Setters
            var cl1 = new Setter { Property = Picker.TextColorProperty, Value = App.Settings.Color1 };
            var cl2 = new Setter { Property = Picker.TextColorProperty, Value = App.Settings.Color2 };
            var cl3 = new Setter { Property = Picker.TextColorProperty, Value = App.Settings.Color3 };
            var cl4 = new Setter { Property = Picker.TextColorProperty, Value = App.Settings.Color4 };
            var cl5 = new Setter { Property = Picker.TextColorProperty, Value = App.Settings.Color5 };
            var cl6 = new Setter { Property = Picker.TextColorProperty, Value = App.Settings.Color6 };
            // Fixed at 20, 18 and 16, with no platform or percentage adjustment.
            var fontSize1 = (double)20;
            var fontSize2 = (double)18;
            var fontSize3 = (double)16;
            var fs1 = new Setter { Property = Picker.FontSizeProperty, Value = fontSize1 };
            var bodyFontSetter = new Setter { Property = Picker.FontFamilyProperty, Value = bodyFont };
            var headFontSetter = new Setter { Property = Picker.FontFamilyProperty, Value = headFont };
            var fs2 = new Setter { Property = Picker.FontSizeProperty, Value = fontSize2 };
            var fs3 = new Setter { Property = Picker.FontSizeProperty, Value = fontSize3 };
            var bld = new Setter { Property = Picker.FontAttributesProperty, Value = FontAttributes.Bold };

            // Names
            var bl = "Bsz";
            var clr = "Clr";
            var fnt = "Fnt";
            var fntBig = "FntBig";
            var bld2 = "Bld";

            // Collections
            var bodySizes = new Dictionary<string, object>
            {
                { bl + "1", fs1 },
                { bl + "2", fs2 },
                { bl + "3", fs3 }
            };

            var colorSizes = new Dictionary<string, object>
            {
                { clr + "1", cl1 },
                { clr + "2", cl2 },
                { clr + "3", cl3 },
                { clr + "4", cl4 },
                { clr + "5", cl5 },
                { clr + "6", cl6 }
            };

            // Body font under "Fnt" and head font under "FntBig".
            var fonts = new Dictionary<string, object>
            {
                { fnt, bodyFontSetter },
                { fntBig, headFontSetter }
            };

            // Generation of Styles
            foreach (var f in fonts)
            {
                foreach (var bsz in bodySizes)
                {
                    foreach (var color in colorSizes)
                    {
                        // Normal Style
                        var style = new Style(typeof(Picker));
                        // Example: "Picker-Fnt-Bsz3-Clr5" uses the body font at 16 in Color5.
                        var sName = "Picker-" + f.Key + "-" + bsz.Key + "-" + color.Key;

                        style.Setters.Add((Setter)color.Value);
                        style.Setters.Add((Setter)f.Value);
                        style.Setters.Add((Setter)bsz.Value);
                        dict[sName] = style;

                        // Bold Style
                        style = new Style(typeof(Picker));
                        sName = "Picker-" + f.Key + "-" + bsz.Key + "-" + color.Key + "-" + bld2;

                        style.Setters.Add((Setter)color.Value);
                        style.Setters.Add((Setter)f.Value);
                        style.Setters.Add((Setter)bsz.Value);
                        style.Setters.Add(bld);
                        dict[sName] = style;
                    }
                }
            }
        }

        /// <summary>
        /// Like the Entry builder, but it accepts both Hsz and Bsz keys, producing 144 styles.
        /// Every style also carries a trigger that recolors the button while it is disabled.
        /// </summary>
        public static void SetButtonStyleResources(ResourceDictionary dict)
        {
            var fontSets = GetFontSets();
            var defaultSet = fontSets.First();

            // Empty font settings fall back to the first font pair, already in platform form.
            var headFont = GetFontName(App.Settings.HeadFont);
            var bodyFont = GetFontName(App.Settings.BodyFont);
            if (string.IsNullOrEmpty(headFont)) headFont = defaultSet.HeadFont;
            if (string.IsNullOrEmpty(bodyFont)) bodyFont = defaultSet.BodyFont;

            // Setters
            var cl1 = new Setter { Property = Button.TextColorProperty, Value = App.Settings.Color1 };
            var cl2 = new Setter { Property = Button.TextColorProperty, Value = App.Settings.Color2 };
            var cl3 = new Setter { Property = Button.TextColorProperty, Value = App.Settings.Color3 };
            var cl4 = new Setter { Property = Button.TextColorProperty, Value = App.Settings.Color4 };
            var cl5 = new Setter { Property = Button.TextColorProperty, Value = App.Settings.Color5 };
            var cl6 = new Setter { Property = Button.TextColorProperty, Value = App.Settings.Color6 };
            // Fixed sizes with no platform or percentage adjustment, unlike Label sizes.
            var fontSize1 = (double)20;
            var fontSize2 = (double)18;
            var fontSize3 = (double)16;
            var fs1 = new Setter { Property = Button.FontSizeProperty, Value = fontSize1 };
            var bodyFontSetter = new Setter { Property = Button.FontFamilyProperty, Value = bodyFont };
            var headFontSetter = new Setter { Property = Button.FontFamilyProperty, Value = headFont };
            var fs2 = new Setter { Property = Button.FontSizeProperty, Value = fontSize2 };
            var fs3 = new Setter { Property = Button.FontSizeProperty, Value = fontSize3 };
            var bld = new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold };

            // Names
            var hl = "Hsz";
            var bl = "Bsz";
            var clr = "Clr";
            var fnt = "Fnt";
            var fntBig = "FntBig";
            var bld2 = "Bld";

            // Collections
            var headerSizes = new Dictionary<string, object>
            {
                { hl + "1", fs1 },
                { hl + "2", fs2 },
                { hl + "3", fs3 },
                { bl + "1", fs1 },
                { bl + "2", fs2 },
                { bl + "3", fs3 }
            };

            var colorSizes = new Dictionary<string, object>
            {
                { clr + "1", cl1 },
                { clr + "2", cl2 },
                { clr + "3", cl3 },
                { clr + "4", cl4 },
                { clr + "5", cl5 },
                { clr + "6", cl6 }
            };

            var fonts = new Dictionary<string, object>
            {
                { fnt, bodyFontSetter },
                { fntBig, headFontSetter }
            };

            // Generation of Styles
            foreach (var f in fonts)
            {
                // 2 fonts × 6 size keys × 6 colors, each with a plain and a bold style.
                foreach (var hsz in headerSizes)
                {
                    foreach (var color in colorSizes)
                    {
                        // Normal Style
                        var style = new Style(typeof(Button));
                        // Example: "Button-FntBig-Hsz1-Clr3" uses the head font at 20 in Color3.
                        var sName = "Button-" + f.Key + "-" + hsz.Key + "-" + color.Key;

                        style.Setters.Add((Setter)color.Value);
                        style.Setters.Add((Setter)f.Value);
                        style.Setters.Add((Setter)hsz.Value);
                        // Each style gets its own trigger. While IsEnabled is false the text color
                        // switches to Color6, and it returns to the style's color when the button
                        // is enabled again.
                        style.Triggers.Add(new Trigger(typeof(Button)) { Property = Button.IsEnabledProperty, Value = false, Setters = { new Setter { Property = Button.TextColorProperty, Value = cl6.Value } } });
                        dict[sName] = style;

                        // Style with bold for Buttons
                        style = new Style(typeof(Button));
                        sName = "Button-" + f.Key + "-" + hsz.Key + "-" + color.Key + "-" + bld2;

                        style.Setters.Add((Setter)color.Value);
                        style.Setters.Add((Setter)f.Value);
                        style.Setters.Add((Setter)hsz.Value);
                        style.Setters.Add(bld);
                        // The bold twin carries the same disabled trigger, so disabled buttons
                        // show Color6 whatever their base color.
                        style.Triggers.Add(new Trigger(typeof(Button)) { Property = Button.IsEnabledProperty, Value = false, Setters = { new Setter { Property = Button.TextColorProperty, Value = cl6.Value } } });
                        dict[sName] = style;
                    }
                }
            }
        }
    }
}
