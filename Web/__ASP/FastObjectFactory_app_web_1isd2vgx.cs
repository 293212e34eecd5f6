/*
 * Creates the page objects for three views under QueuedOperations: detail, list and index. Each
 * view has its own parameterless static method, which calls the page class's constructor and
 * returns the result typed as object.
 */
namespace __ASP {
    using Microsoft.CSharp.RuntimeBinder;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Handlers;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.WebPages;
    using System.Web.WebSockets;
    using BRARENEX.Web;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.QueuedOperation;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    
    
    
    
    
    
    /// <summary>
    /// Holds only static creators, one per view, and the private constructor prevents instances.
    /// Each call returns a new page object, so instances are never shared between requests.
    /// </summary>
    internal class FastObjectFactory_app_web_1isd2vgx
    {
        private FastObjectFactory_app_web_1isd2vgx()
        {
        }
        /// <summary>
        /// The return type is object rather than the page type, so a caller that needs the page's
        /// members must cast the result. The method takes no arguments and reads no state.
        /// </summary>
        private static object Create_ASP__Page_Views_QueuedOperations_QueuedOperationDetail_cshtml()
        {
            return new ASP._Page_Views_QueuedOperations_QueuedOperationDetail_cshtml();
        }
        
        /// <summary>
        /// Works like the detail creator, for the list view. It relies only on the page class
        /// having a parameterless constructor.
        /// </summary>
        private static object Create_ASP__Page_Views_QueuedOperations_ListQueuedOperations_cshtml()
        {
            return new ASP._Page_Views_QueuedOperations_ListQueuedOperations_cshtml();
        }
        
        /// <summary>
        /// Works like the two creators above, for the index view. Any exception thrown by the
        /// page's constructor reaches the caller unchanged.
        /// </summary>
        private static object Create_ASP__Page_Views_QueuedOperations_Index_cshtml()
        {
            return new ASP._Page_Views_QueuedOperations_Index_cshtml();
        }
    }
}
