/*
 * Gives form models a shared base that exposes the translation lookup and six app colours taken
 * from the app settings.
 */
using Microsoft.Maui.Graphics;
using Velrivel.Views.Helper;
using App = Velrivel.AppLogic.Base.App;

namespace Velrivel
{
    /// <summary>
    /// Base of the form models: the translation lookup and the app colours.
    /// </summary>
    public class MainDataModel
    {
        /// <summary>
        /// Copies the static translation reference once, at construction; if that static is later
        /// replaced, this instance keeps the reference it got here.
        /// </summary>
        public MainDataModel()
        {
            Translation = TranslationDictionary.Translation;
        }

        public TranslationDictionary Translation { get; private set; }

        /// <summary>
        /// Each colour getter reads App.Settings on every access instead of storing a value, so a
        /// binding gets the setting current when it evaluates.
        /// </summary>
        public Color AppColor1 { get { return App.Settings.Color1; } }

        public Color AppColor2 { get { return App.Settings.Color2; } }

        public Color AppColor3 { get { return App.Settings.Color3; } }

        public Color AppColor4 { get { return App.Settings.Color4; } }

        public Color AppColor5 { get { return App.Settings.Color5; } }

        public Color AppColor6 { get { return App.Settings.Color6; } }
    }
}
