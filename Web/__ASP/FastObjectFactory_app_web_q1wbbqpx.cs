/*
 * Creates the three transport-rule page objects on request, each through its own parameterless
 * static method that returns the new page typed as object.
 */
namespace __ASP {
    using System.Data.SqlTypes;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    
    internal class FastObjectFactory_app_web_q1wbbqpx {
        
        /// <summary>
        /// The empty private constructor stops instances from being made, leaving only the static
        /// methods to call.
        /// </summary>
        private FastObjectFactory_app_web_q1wbbqpx() {
        }
        
        private static object Create_ASP__Page_Views_ExchangeTransportRule_Index_cshtml() {
            return new ASP._Page_Views_ExchangeTransportRule_Index_cshtml();
        }
        
        private static object Create_ASP__Page_Views_ExchangeTransportRule_ListExchangeTransportRules_cshtml() {
            return new ASP._Page_Views_ExchangeTransportRule_ListExchangeTransportRules_cshtml();
        }
        
        /// <summary>
        /// Each call returns a new page instance; nothing is cached between calls.
        /// </summary>
        private static object Create_ASP__Page_Views_ExchangeTransportRule_AddTransportRule_cshtml() {
            return new ASP._Page_Views_ExchangeTransportRule_AddTransportRule_cshtml();
        }
    }
}
