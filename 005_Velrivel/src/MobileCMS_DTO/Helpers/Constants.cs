namespace MobileCMS_DTO.Helpers
{
    public static class Constants
    {
        /// <summary>The CMS service of this client version, relative to the server's base address.</summary>
        public const string WCF_Version_Tag = "MobileCMSService.svc";
    }
}
