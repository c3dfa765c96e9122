/*
 * Contract for a platform service that supplies the CMS SOAP client.
 */
namespace Velrivel.Core.PCL
{
    public interface IWcfClient
    {
        MobileCMSServiceReference.MobileCMSServiceClient GetWcfClient();
    }
}
