/*
 * Bindable base for list and menu items that carries a title, an id, an image and a wrapped
 * object, and raises change notifications when selection changes. It also exposes theme colours
 * plus shadow, corner, padding and margin values for templates to bind to. Each styling getter
 * reads its setting from App.Logic on every access and falls back to a fixed default when the
 * setting is null or empty. Comma-separated settings are parsed with the invariant culture, so
 * decimals must use a dot.
 */
using System;

using System.ComponentModel;

using Microsoft.Maui.Controls;



using System.Globalization;

using Velrivel.AppLogic.Base;

using Velrivel.Core.PCL;

using MobileCMS_DTO.Objects;

using Velrivel.Models;



namespace Velrivel.Views

{
    public class BaseItem : INotifyPropertyChanged

    {

        /// <summary>
        /// These colours are read from App.Settings on each get and raise no change notification,
        /// so bound views keep the colour they first read.
        /// </summary>
        public Color Color1 { get { return App.Settings.Color1; } }



        public Color Color2 { get { return App.Settings.Color2; } }



        public Color Color3 { get { return App.Settings.Color3; } }



        public Color Color4 { get { return App.Settings.Color4; } }



        public Color Color5 { get { return App.Settings.Color5; } }



        public Color Color6 { get { return App.Settings.Color6; } }



        public object Object { get; set; }



        public string Title { get; set; }



        public string IdStr { get; set; }



        public ImageSource BaseImage { get; set; }





        private bool _selected = false;

        public bool Selected

        {

            get { return _selected; }

            // Every assignment raises PropertyChanged, even when the value is unchanged, so bound
            // views refresh each time.
            set { _selected = value; OnPropertyChanged("Selected"); }

        }



        #region NotifyPropertyChanged



        public event PropertyChangedEventHandler PropertyChanged;



        protected void OnPropertyChanged(string propertyName)

        {

            // The handler is copied to a local first so that a subscriber removed between the null
            // check and the call cannot cause a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)

                handler(this, new PropertyChangedEventArgs(propertyName));

        }

        #endregion



        public Color ShadowColor

        {

            get

            {

                Color defaultColor = Colors.Black;

                // Black is kept when the setting is missing or empty; otherwise ColorHelper
                // converts the string.
                string shadowColor = App.Logic.GetValue(Settings.ShadowColorSetting);



                if (!string.IsNullOrEmpty(shadowColor))

                {

                    defaultColor = ColorHelper.GetColorForString(shadowColor);

                }



                return defaultColor;

            }

        }



        public Color ShadowGlowColor

        {

            get

            {

                Color defaultColor = Colors.Black;

                // This getter works like ShadowColor but reads the glow setting, so the two
                // colours can differ.
                string shadowColor = App.Logic.GetValue(Settings.ShadowGlowColorSetting);



                if (!string.IsNullOrEmpty(shadowColor))

                {

                    defaultColor = ColorHelper.GetColorForString(shadowColor);

                }



                return defaultColor;

            }

        }



        public Point ShadowOffset

        {

            get

            {

                Point offset = new Point(0, 3);

                string value = App.Logic.GetValue(Settings.ShadowOffsetSetting);



                if (!string.IsNullOrEmpty(value))

                {

                    // The value must hold at least two comma-separated numbers, and only the first
                    // two are used. For example, "2,4" gives Point(2, 4); with no setting the
                    // offset is (0, 3).
                    string[] parts = value.Split(',');

                    offset = new Point(Convert.ToDouble(parts[0], CultureInfo.InvariantCulture), Convert.ToDouble(parts[1], CultureInfo.InvariantCulture));

                }



                return offset;

            }

        }



        public float ShadowOpacity

        {

            get

            {

                float result = 0.1f;

                string value = App.Logic.GetValue(Settings.ShadowOpacitySetting);



                if (!string.IsNullOrEmpty(value))

                {

                    // A value that is not a number makes float.Parse throw FormatException; the
                    // default opacity is 0.1.
                    result = float.Parse(value, CultureInfo.InvariantCulture);

                }



                return result;

            }

        }



        public float ShadowRadius

        {

            get

            {

                float result = 3f;

                string value = App.Logic.GetValue(Settings.ShadowRadiusSetting);



                if (!string.IsNullOrEmpty(value))

                {

                    // This uses the same parse rule as ShadowOpacity, with a default radius of 3.
                    result = float.Parse(value, CultureInfo.InvariantCulture);

                }



                return result;

            }

        }



        public float CornerRadius

        {

            get

            {

                float result = 2f;

                string value = App.Logic.GetValue(Settings.CornerRadiusSetting);



                if (!string.IsNullOrEmpty(value))

                {

                    // This uses the same parse rule as ShadowOpacity, with a default corner radius
                    // of 2.
                    result = float.Parse(value, CultureInfo.InvariantCulture);

                }



                return result;

            }

        }



        public Thickness Padding

        {

            get

            {

                // Thickness(20, 20) means 20 horizontal and 20 vertical. A setting must give four
                // numbers in left, top, right, bottom order, such as "10,5,10,5".
                Thickness padding = new Thickness(20, 20);

                string value = App.Logic.GetValue(Settings.PaddingSetting);



                if (!string.IsNullOrEmpty(value))

                {

                    string[] parts = value.Split(',');

                    padding = new Thickness(Convert.ToDouble(parts[0], CultureInfo.InvariantCulture), Convert.ToDouble(parts[1], CultureInfo.InvariantCulture), Convert.ToDouble(parts[2], CultureInfo.InvariantCulture), Convert.ToDouble(parts[3], CultureInfo.InvariantCulture));

                }



                return padding;

            }

        }



        public Thickness Margin

        {

            get

            {

                // The default is 20 horizontal and 10 vertical, and a setting uses the same
                // four-part format as Padding.
                Thickness margin = new Thickness(20, 10);

                string value = App.Logic.GetValue(Settings.MarginSetting);



                if (!string.IsNullOrEmpty(value))

                {

                    string[] parts = value.Split(',');

                    margin = new Thickness(Convert.ToDouble(parts[0], CultureInfo.InvariantCulture), Convert.ToDouble(parts[1], CultureInfo.InvariantCulture), Convert.ToDouble(parts[2], CultureInfo.InvariantCulture), Convert.ToDouble(parts[3], CultureInfo.InvariantCulture));

                }



                return margin;

            }

        }

    }

}
