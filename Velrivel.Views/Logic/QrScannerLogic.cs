using System;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Models.Container;
using MobileCMS_DTO.Objects;
using ZXing;

namespace Velrivel.Views.Logic
{
    public class QRScannerLogic
    {
        /// <summary>
        /// Set on the first call whatever the outcome, so every later result is ignored until
        /// something sets this back to false.
        /// </summary>
        public bool Scanned = false;
        public void ScannedQRCode(Action<ContainerItem> action, Result result)
        {
            if (Scanned)
            {
                return;
            }
            Scanned = true;

            if (result != null && result.BarcodeFormat == BarcodeFormat.QR_CODE)
            {
                if (!string.IsNullOrEmpty(result.Text))
                {
                    var customUriName = App.Logic.GetValue(Settings.CustomUriName, null);
                    var customUriNameWithSeparator = customUriName + "://";


                    if (!String.IsNullOrEmpty(customUriName))
                    {
                        if (result.Text.ToLower().Contains("://"))
                        {
                            var qrcode = result.Text.Substring(result.Text.IndexOf("://", StringComparison.Ordinal) + 3).Replace(customUriNameWithSeparator, "");

                            //indien test app!
                            var configLoader = new ConfigLoader();

                            //test app detecteren.
                            if (qrcode.Contains("_"))
                            {
                                // Everything after the first underscore must parse as an integer.
                                // "abc_x" therefore returns null without loading anything.
                                string testAppKey = qrcode.Substring(qrcode.IndexOf("_")+1);
                                int testAppId;
                                if (!int.TryParse(testAppKey, out testAppId))
                                {
                                    action(null);
                                    return;
                                }
                                //laad test app
                                configLoader.LoadTestApp(testAppId, (config) =>
                                {
                                    if (config == null)
                                    {
                                        action(null);
                                    }
                                    else
                                    {
                                        // Marks the loaded config as a test app before passing it
                                        // on in Object. The name falls back to AppName when
                                        // FullName is null.
                                        config.AppSettings.Add(new KeyValue("DontOverwriteAppConfig", "1"));
                                        config.AppSettings.Add(new KeyValue("TestAppId", testAppKey));
                                        action(new ContainerItem()
                                        {
                                            AppId = config.AppId,
                                            TestAppId = !string.IsNullOrEmpty(testAppKey) ? Convert.ToInt32(testAppKey) : 0,
                                            Name = config.FullName != null ? config.FullName : config.AppName,
                                            Location = config.Location,
                                            Object = config,
                                            IsTestApp = true
                                        });
                                    }
                                });
                            }
                            else
                            {
                                // A config loaded by secret returns an item without the config
                                // object or a test app id.
                                configLoader.LoadAppConfigWithAppSecret(qrcode, (config) =>
                                {
                                    if (config == null)
                                    {
                                        action(null);
                                    }
                                    else
                                    {
                                        action(new ContainerItem()
                                        {
                                            AppId = config.AppId,
                                            Name = config.FullName,
                                            Location = config.Location,
                                            IsTestApp = false
                                        });
                                    }
                                });
                            }
                        }
                        else
                        {
                            action(null);
                        }
                    }
                    else
                    {
                        action(null);
                    }
                }
                else
                {
                    action(null);
                }
            }
            else
            {
                action(null);
            }
        }
    }
}
