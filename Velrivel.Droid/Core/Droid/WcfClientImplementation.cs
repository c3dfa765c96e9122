/*
 * Registers an IWcfClient that returns, on each call, the MobileCMS service client made by
 * CMSApi.WcfServiceUtil. It builds that client from the shared WCF base address and the DTO
 * library's version tag.
 */
using Microsoft.Maui.Controls;

using Android.Net;


using System.Xml.Serialization;


using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Security.Cryptography;


using System.Xml.Schema;


using MobileCMS_DTO.Helpers;
using MobileCMS_DTO;
using Velrivel.CMSApi;




[assembly: Dependency(typeof(Velrivel.Core.Droid.WcfClientImplementation))]
namespace Velrivel.Core.Droid
{
	public class WcfClientImplementation : Velrivel.Core.PCL.IWcfClient
	{
		
		public MobileCMSServiceReference.MobileCMSServiceClient GetWcfClient(){

				return CMSApi.WcfServiceUtil.CreateWcfClient(
					   Core.PCL.Helpers.WCF_Base, 
					   MobileCMS_DTO.Helpers.Constants.WCF_Version_Tag);
		}


	}
}
