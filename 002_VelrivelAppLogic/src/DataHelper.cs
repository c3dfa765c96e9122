// The service and signing part of DataHelper: the request Hash and the CMS client.
// Partial, so its other members (app state of this project) can sit in another file.
using System.Security.Cryptography;
using System.Text;
using MobileCMSServiceReference;
using Velrivel.AppLogic;

namespace Velrivel.Core.PCL
{
    public static partial class DataHelper
    {
        public static string PasswordHash(string toHash)
        {
            var hash = SHA512.HashData(Encoding.UTF8.GetBytes(toHash ?? string.Empty));
            return Convert.ToHexString(hash).ToLowerInvariant();
        }

        public static MobileCMSServiceClient GetWcfService()
        {
            return WcfClient.Get();
        }
    }
}
