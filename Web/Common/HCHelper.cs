using System.Configuration;

namespace BRARENEX.Web.Common
{
    /// <summary>Where the backend service answers (the APIBasePath setting).</summary>
    public static class HCHelper
    {
        public static string GetAPIBasePath()
        {
            return ConfigurationManager.AppSettings["APIBasePath"] ?? "";
        }
    }
}
