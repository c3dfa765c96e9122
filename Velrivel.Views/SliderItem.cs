/*
 * Slider menu item that adds an image and two colours to BaseItem. The constructor starts with
 * white text on Color1 and replaces each colour with its App.Logic setting when that setting is
 * not empty. Unlike BaseItem's getters, these settings are read once at construction, so later
 * changes do not reach an item that already exists.
 */
using System;


using Microsoft.Maui.Controls;

using Velrivel.Core.PCL;

using Velrivel.AppLogic.Base;

using MobileCMS_DTO.Objects;



namespace Velrivel.Views

{
    public class SliderItem : BaseItem

    {

        public ImageSource Image { get; set; }



        public Color MenuSliderColor { get; set; }



        public Color MenuSliderTextColor { get; set; }



        public SliderItem() : base()

        {

            MenuSliderTextColor = Colors.White;

            MenuSliderColor = Color1;



            string colorValue = Velrivel.AppLogic.Base.App.Logic.GetValue(Settings.MenuSliderColorSetting);

            if (!String.IsNullOrEmpty(colorValue))

            {

                MenuSliderColor = ColorHelper.GetColorForString(colorValue);

            }



            string textColorValue = Velrivel.AppLogic.Base.App.Logic.GetValue(Settings.MenuSliderTextColorSetting);

            if (!String.IsNullOrEmpty(textColorValue))

            {

                MenuSliderTextColor = ColorHelper.GetColorForString(textColorValue);

            }

        }

    }

}
