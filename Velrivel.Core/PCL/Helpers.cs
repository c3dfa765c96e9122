namespace Velrivel.Core.PCL
{
    public static class Helpers
    {
        /// <summary>
        /// The CMS server's base address, from the setting VELRIVEL_CMS_URL (an environment
        /// variable; the start command and the tests point it at this machine).
        /// </summary>
        public static string WCF_Base
        {
            get
            {
                var url = System.Environment.GetEnvironmentVariable("VELRIVEL_CMS_URL");
                return (string.IsNullOrWhiteSpace(url) ? "http://cms-service.example" : url.Trim()).TrimEnd('/') + "/";
            }
        }
    }
}
