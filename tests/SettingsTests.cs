/*
 * Checks that the settings colours and values are read from the AppSettings key-value list of the
 * config set on App.I.Config, including a short colour value and a missing key.
 */
using System.Collections.Generic;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic.Base;

namespace VelrivelTests
{
    public class SettingsTests
    {
        [Fact]
        public void AppColoursAndValuesComeFromTheConfigSettings()
        {
            App.I.Config = new AppConfig
            {
                AppSettings = new List<KeyValue>
                {
                    new KeyValue { Key = "AppColor1", Value = "255,0,0,255" },
                    new KeyValue { Key = "AppColor3", Value = "0,0" },
                    new KeyValue { Key = "MenuType", Value = "2" },
                }
            };

            Assert.Equal(Colors.Red, App.Settings.Color1);
            // A colour value with only two parts still gives Transparent.
            Assert.Equal(Colors.Transparent, App.Settings.Color3);
            Assert.Equal("2", App.Logic.GetValue(Settings.MenuTypeSetting));
            // A key not in the list gives the default passed in.
            Assert.Equal("x", App.Logic.GetValue("Missing", "x"));
        }
    }
}
