/*
 * Reads the platform's config XML text through AppData and deserializes it as AppConfig without
 * the gzip and base64 step, as that text is plain XML.
 */
using System;
using Velrivel.Core.PCL.Serializer;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Core.PCL
{
    public class ConfigLoader
    {
        public AppConfig LoadAppConfig()
        {
            string configFileXml = AppData.I.AppConfigInterface.GetAppConfigString();
            ObjectSerializer serializer = new ObjectSerializer(new Type[] { typeof(AppConfig) });
            return serializer.DeserializeObjectNoDecompress<AppConfig>(configFileXml);
        }
    }
}
