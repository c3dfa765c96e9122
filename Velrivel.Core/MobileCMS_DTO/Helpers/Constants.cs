namespace MobileCMS_DTO.Helpers
{
    public static class Constants
    {
        /// <summary>The CMS service of this client version, relative to the server's base address.</summary>
        public const string WCF_Version_Tag = "MobileCMSService.svc";

        /// <summary>The mime type and encoding of the html texts that web views load.</summary>
        public const string HTML_Parser_Tag = "text/html";
        public const string HTML_Encoding_Tag = "UTF-8";
    }
}
