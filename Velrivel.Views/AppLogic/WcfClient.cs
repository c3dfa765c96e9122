// Hands out the CMS web service client of the platform (IWcfClient) and checks the completed-event
// results.
using System;
using System.ComponentModel;
using System.ServiceModel;
using MobileCMSServiceReference;

namespace Velrivel.AppLogic
{
    public static class WcfClient
    {
        /// <summary>
        /// Guards the check-and-replace of shared so that concurrent callers end up with one
        /// client.
        /// </summary>
        static readonly object sharedLock = new object();
        static MobileCMSServiceClient shared;

        public static MobileCMSServiceClient Get()
        {
            return Microsoft.Maui.Controls.DependencyService.Get<Velrivel.Core.PCL.IWcfClient>().GetWcfClient();
        }

        public static MobileCMSServiceClient GetShared()
        {
            lock (sharedLock)
            {
                // A faulted or closed client is replaced with a fresh one from Get; a client in
                // any other state is reused as it is.
                if (shared == null || shared.State == CommunicationState.Faulted || shared.State == CommunicationState.Closed)
                    shared = Get();
                return shared;
            }
        }

        /// <summary>
        /// With handleResult false the error still counts as true, but nothing is logged.
        /// </summary>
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
                // Reads Result by reflection; an args type without a Result property also yields
                // true.
                return args.GetType().GetProperty("Result")?.GetValue(args) == null;
            }
            // Any other object counts as a null result only when it is itself null.
            return result == null;
        }
    }
}
