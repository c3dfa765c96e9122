// Builds the CMS web service client (BasicHttpBinding, SOAP 1.1) and checks the completed-event
// results. The service address comes from the setting VELRIVEL_CMS_URL (an environment variable;
// the start command and the tests point it at this machine).
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using MobileCMSServiceReference;

namespace Velrivel.AppLogic
{
    public static class WcfClient
    {
        public const string UrlSetting = "VELRIVEL_CMS_URL";

        public const string DefaultUrl = "http://cms-service.example/MobileCMSService.svc";

        static readonly object sharedLock = new object();
        static MobileCMSServiceClient shared;

        public static string Url
        {
            get
            {
                var url = Environment.GetEnvironmentVariable(UrlSetting);
                return string.IsNullOrWhiteSpace(url) ? DefaultUrl : url.Trim();
            }
        }

        public static MobileCMSServiceClient Get()
        {
            var url = Url;
            var security = url.StartsWith("https:", StringComparison.OrdinalIgnoreCase)
                ? BasicHttpSecurityMode.Transport
                : BasicHttpSecurityMode.None;
            var binding = new BasicHttpBinding(security)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
            return new MobileCMSServiceClient(binding, new EndpointAddress(url));
        }

        public static MobileCMSServiceClient GetShared()
        {
            lock (sharedLock)
            {
                if (shared == null || shared.State == CommunicationState.Faulted || shared.State == CommunicationState.Closed)
                    shared = Get();
                return shared;
            }
        }

        public static bool HasError(Exception error, bool handleResult = true)
        {
            if (error == null)
                return false;
            if (handleResult)
                Console.WriteLine("CMS call failed: " + error.Message);
            return true;
        }

        public static bool HasNullResult(object result)
        {
            if (result is AsyncCompletedEventArgs args)
            {
                if (args.Error != null || args.Cancelled)
                    return true;
                return args.GetType().GetProperty("Result")?.GetValue(args) == null;
            }
            return result == null;
        }
    }
}
