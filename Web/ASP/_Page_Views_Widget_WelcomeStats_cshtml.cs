/*
 * Renders a welcome box for the signed-in user with a role-specific icon, a localized greeting
 * with the user's name, and the last login time and IP address from the token model. The session
 * role is first mapped to an icon CSS class. The model's IssuedOn string is then parsed to a
 * DateTime. Both steps run before any markup is written, so a bad date stops the page before
 * output starts.
 */
namespace ASP
{
    using System;
    using System.IO;
    using System.Net;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Common;
    
    /// <summary>
    /// The TokenModel supplies IssuedOn and IPAddress; the user name comes from ViewBag instead.
    /// </summary>
    public class _Page_Views_Widget_WelcomeStats_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Auth.TokenModel>
    {
        public _Page_Views_Widget_WelcomeStats_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {

    // The value stays "host" when the role matches none of the names below. Each test upper-cases
    // the role with the invariant culture, so "Client" and "client" both map to "client". The
    // names are distinct, so at most one branch changes the value.
    string strIconCss = "host";
    if (BRARENEX.Web.Common.SessionObjects.UserRole.ToUpperInvariant() == "RESELLER")
    {
        strIconCss = "reseller";
    }
    if (BRARENEX.Web.Common.SessionObjects.UserRole.ToUpperInvariant() == "CLIENT")
    {
        strIconCss = "client";
    }
    if (BRARENEX.Web.Common.SessionObjects.UserRole.ToUpperInvariant() == "BILLING SUB-ADMIN")
    {
        strIconCss = "sa-billing";
    }
    if (BRARENEX.Web.Common.SessionObjects.UserRole.ToUpperInvariant() == "PROVISIONING SUB-ADMIN")
    {
        strIconCss = "sa-provisioning";
    }
    if (BRARENEX.Web.Common.SessionObjects.UserRole.ToUpperInvariant() == "SERVER SUB-ADMIN")
    {
        strIconCss = "sa-server";
    }
    if (BRARENEX.Web.Common.SessionObjects.UserRole.ToUpperInvariant() == "API ADMIN")
    {
        strIconCss = "sa-apiadmin ";
    }
    if (BRARENEX.Web.Common.SessionObjects.UserRole.ToUpperInvariant() == "GLOBAL SUB-ADMIN")
    {
        strIconCss = "sa-global";
    }
    // DateTime.Parse reads IssuedOn with the current culture and throws on null or unrecognized
    // text, which aborts the whole view.
    DateTime iDateTime = DateTime.Parse(Model.IssuedOn);


WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\" ibox home_index  ibox-content\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"welComeUser\"");

WriteLiteral(">\r\n            <i");

// Builds the class attribute from the fixed "fa" and "fa-user" parts plus the role class. Only the
// role part is marked as a runtime value and is encoded, so a client user gets class="fa fa-user
// client".
WriteAttribute("class", Tuple.Create(" class=\"", 1171), Tuple.Create("\"", 1199)
, Tuple.Create(Tuple.Create("", 1179), Tuple.Create("fa", 1179), true)
, Tuple.Create(Tuple.Create(" ", 1181), Tuple.Create("fa-user", 1182), true)
, Tuple.Create(Tuple.Create(" ", 1189), Tuple.Create(
                            strIconCss
, 1190), false)
);

WriteLiteral("></i>\r\n            <h1>");

       Write(Html.T("widget", "Welcome"));

WriteLiteral(" ");

             Write(ViewBag.LogginedUserName);

WriteLiteral("!</h1>\r\n        </div>\r\n        <hr");

WriteLiteral(" class=\"mb0 mt0\"");

WriteLiteral(" />\r\n        <div");

WriteLiteral(" style=\"padding:5px\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"login-stats\"");

WriteLiteral(">\r\n                <h5");

WriteLiteral(" class=\"mb5\"");

WriteLiteral(">");

             Write(Html.T("widget","LastLogin"));

WriteLiteral("</h5>\r\n                <small>");

                  Write(iDateTime.ToHCDateString(true));

WriteLiteral("\r\n                <br />\r\n");

WriteLiteral("                ");

           // The IP address is written HTML-encoded under the formatted login date, separated by a
           // line break.
           Write(Model.IPAddress);

WriteLiteral("</small>\r\n            </div>\r\n        </div>\r\n    </div>");

        }
    }
}
