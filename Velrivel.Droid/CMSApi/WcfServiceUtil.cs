/*
 * Builds the SOAP client for the CMS service from a base address and a service name.
 */
using System;
using System.ServiceModel;
using System.Xml;
using MobileCMSServiceReference;

namespace Velrivel.CMSApi
{
    public static class WcfServiceUtil
    {
        /// <summary>The CMS client (BasicHttpBinding, SOAP 1.1) for the service versionTag on the server wcfBase.</summary>
        public static MobileCMSServiceClient CreateWcfClient(string wcfBase, string versionTag)
        {
            // Plain concatenation, so wcfBase must end in a slash, as Helpers.WCF_Base gives.
            var url = wcfBase + versionTag;
            // An https address gets transport security (TLS); any other scheme gets no security
            // mode.
            var security = url.StartsWith("https:", StringComparison.OrdinalIgnoreCase)
                ? BasicHttpSecurityMode.Transport
                : BasicHttpSecurityMode.None;
            // Limits raised to int.MaxValue so large responses are not refused by the smaller
            // defaults.
            var binding = new BasicHttpBinding(security)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
            return new MobileCMSServiceClient(binding, new EndpointAddress(url));
        }
    }
}
