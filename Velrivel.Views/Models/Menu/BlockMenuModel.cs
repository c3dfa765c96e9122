/*
 * Three menu view models on the shared MenuModel base. The block and horizontal menus call Init
 * from both constructors. Init takes a data template from TemplateFactory for its menu type and
 * reads one app setting: the layout pattern for blocks and the rotation angle for the row. The top
 * menu adds nothing to the base. Neither constructor keeps its navigation argument.
 */
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Logic;

namespace Velrivel.Views.Models
{
    /// <summary>
    /// Menu of tiles laid out in blocks; the BlockMenuLayoutTemplate setting names the pattern of
    /// BlockMenuLayoutTemplates (for example "Pattern3Columns_2"), by default Pattern2Columns_1.
    /// </summary>
    public class BlockMenuModel : Velrivel.Models.MenuModel
    {
        /// <summary>
        /// The block list from the chosen layout template; set once in Init.
        /// </summary>
        public List<Block> Pattern { get; set; }
        /// <summary>
        /// 3 or 2, taken from the setting name, not counted from Pattern.
        /// </summary>
        public int NumberOfColumns { get; set; }
        public DataTemplate ColumnItemTemplate { get; set; }

        public BlockMenuModel(ResourceDictionary resources, INavigation navigation) : base(resources)
        {
            Init();
        }

        public BlockMenuModel(ResourceDictionary resources, INavigation navigation, AppSection section) : base(resources, section)
        {
            Init();
        }

        public void Init()
        {
            // Uses the inherited Resources, which the base constructor sets before Init runs.
            ColumnItemTemplate = TemplateFactory.GetMenuTemplate(Resources, MenuType.Block);

            var templates = new BlockMenuLayoutTemplates();
            // May be null or empty when the setting is absent.
            var layout = App.Logic.GetValue(Settings.BlockMenuLayoutTemplateSetting);

            // Exact, case-sensitive names; a missing or unknown value falls to the
            // Pattern2Columns_1 default.
            switch (layout)
            {
                case "Pattern2Columns_2": Pattern = templates.GetPattern2Columns_2(); break;
                case "Pattern2Columns_3": Pattern = templates.GetPattern2Columns_3(); break;
                case "Pattern3Columns_1": Pattern = templates.GetPattern3Columns_1(); break;
                case "Pattern3Columns_2": Pattern = templates.GetPattern3Columns_2(); break;
                case "Pattern3Columns_3": Pattern = templates.GetPattern3Columns_3(); break;
                case "Pattern3Columns_4": Pattern = templates.GetPattern3Columns_4(); break;
                case "Pattern3Columns_5": Pattern = templates.GetPattern3Columns_5(); break;
                case "Pattern3Columns_6": Pattern = templates.GetPattern3Columns_6(); break;
                case "Pattern3Columns_7": Pattern = templates.GetPattern3Columns_7(); break;
                case "Pattern3Columns_8": Pattern = templates.GetPattern3Columns_8(); break;
                case "Pattern3Columns_9": Pattern = templates.GetPattern3Columns_9(); break;
                case "Pattern3Columns_10": Pattern = templates.GetPattern3Columns_10(); break;
                case "Pattern3Columns_11": Pattern = templates.GetPattern3Columns_11(); break;
                case "Pattern3Columns_12": Pattern = templates.GetPattern3Columns_12(); break;
                case "Pattern3Columns_13": Pattern = templates.GetPattern3Columns_13(); break;
                case "Pattern3Columns_14": Pattern = templates.GetPattern3Columns_14(); break;
                default: Pattern = templates.GetPattern2Columns_1(); break;
            }

            // "Pattern3Columns_7" gives 3 columns; "Pattern2Columns_2", a null value, or lowercase
            // "pattern3..." gives 2, because the ordinal comparison is case-sensitive.
            NumberOfColumns = layout != null && layout.StartsWith("Pattern3", System.StringComparison.Ordinal) ? 3 : 2;
        }
    }

    /// <summary>
    /// Menu whose items stand in one horizontal row, turned by the MenuRotation setting (degrees).
    /// </summary>
    public class HorizontalMenuModel : Velrivel.Models.MenuModel
    {
        public DataTemplate ItemTemplate { get; set; }
        /// <summary>
        /// Degrees from the MenuRotation setting; stays 0 when the setting is empty.
        /// </summary>
        public double Rotation { get; set; }

        public HorizontalMenuModel(ResourceDictionary resources, INavigation navigation) : base(resources)
        {
            Init();
        }

        public HorizontalMenuModel(ResourceDictionary resources, INavigation navigation, AppSection section) : base(resources, section)
        {
            Init();
        }

        public void Init()
        {
            ItemTemplate = TemplateFactory.GetMenuTemplate(Resources, MenuType.Horizontal);

            var rotation = App.Logic.GetValue(Settings.MenuRotationSetting);
            if (!string.IsNullOrEmpty(rotation))
                Rotation = double.Parse(rotation, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Menu with the sections along the top of the page.
    /// </summary>
    public class TopMenuModel : Velrivel.Models.MenuModel
    {
        /// <summary>
        /// Only forwards to the base constructors.
        /// </summary>
        public TopMenuModel(ResourceDictionary resources, INavigation navigation) : base(resources)
        {
        }

        public TopMenuModel(ResourceDictionary resources, INavigation navigation, AppSection section) : base(resources, section)
        {
        }
    }
}
