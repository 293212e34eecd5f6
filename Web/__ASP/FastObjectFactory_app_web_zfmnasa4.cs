namespace __ASP
{
    using ASP;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    
    /// <summary>
    /// Holds one static factory per compiled view page; each returns a new,
    /// parameterless-constructed instance of that page type, so every request renders with its own
    /// page object.
    /// </summary>
    internal class FastObjectFactory_app_web_zfmnasa4
    {
        private FastObjectFactory_app_web_zfmnasa4()
        {
        }
        
        /// <summary>Constructs an instance of the type ASP._Page_Views_SystemServices_ListServices_cshtml.</summary>
        /// <returns>A new instance of the type ASP._Page_Views_SystemServices_ListServices_cshtml.</returns>
        private static object Create_ASP__Page_Views_SystemServices_ListServices_cshtml()
        {
            // Page whose grid lists services with state-dependent action buttons.
            return new ASP._Page_Views_SystemServices_ListServices_cshtml();
        }
        
        /// <summary>Constructs an instance of the type ASP._Page_Views_SystemServices_Index_cshtml.</summary>
        /// <returns>A new instance of the type ASP._Page_Views_SystemServices_Index_cshtml.</returns>
        private static object Create_ASP__Page_Views_SystemServices_Index_cshtml()
        {
            // Page hosting the server picker and client-side search around the services grid.
            return new ASP._Page_Views_SystemServices_Index_cshtml();
        }
    }
}
