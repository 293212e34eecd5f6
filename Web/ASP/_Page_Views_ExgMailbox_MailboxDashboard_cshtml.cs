/*
 * Defines a view page typed to ExchangeMailboxDashboardModel that adds only an empty constructor
 * and a typed accessor for the running application object. Warning 1591, which flags public
 * members lacking XML comments, stays off until the restore at the end.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Dynamic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;

    #line 2 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"

    #line default
    #line hidden

    #line 1 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
    using BRARENEX.Web.Models.Exchange;

    #line default
    #line hidden

    #line 3 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"

    #line default
    #line hidden

    /// <summary>
    /// Page_Views_ExgMailbox_MailboxDashboard_cshtml
    /// </summary>
    public partial class _Page_Views_ExgMailbox_MailboxDashboard_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeMailboxDashboardModel>
    {
        public _Page_Views_ExgMailbox_MailboxDashboard_cshtml()
        {
        }
        /// <summary>
        /// Reads the application object from the current request's Context on each access, so it is
        /// only usable while a request is being handled.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                // The explicit cast throws InvalidCastException if the application instance is not
                // a global_asax.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
    }
}
#pragma warning restore 1591
