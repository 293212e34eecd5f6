/*
 * Four ASP.NET MVC view pages for the Home views write their HTML inside Execute, which the
 * framework calls once per render. Each page writes fixed markup with WriteLiteral, and values
 * that vary through Write. Index and SideMenu read ViewBag values set by the action. Head and
 * SideMenu pick their layout from the session theme's BasePath. The factory class at the end
 * returns a new instance of each page as a plain object.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.CustomMenu;
    using BRARENEX.Web.Models.User;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Home/Index.cshtml")]
    public class _Page_Views_Home_Index_cshtml : System.Web.Mvc.WebViewPage<dynamic> {

        public _Page_Views_Home_Index_cshtml()
        {
        }

        /// <summary>
        /// Casts the running HttpApplication to global_asax, so it throws InvalidCastException if
        /// the application class is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
            ViewBag.Widgets = ViewBag.Widgets;

            WriteLiteral("\r\n");

            // The null test runs first and short-circuits, so SessionObjects is consulted only
            // when the action set the flag. The script is written only when the flag is true and
            // IsAdminAndGlobalSubadmin also holds; otherwise the page outputs just the newline.
            if (ViewBag.IsShowLicences != null && ViewBag.IsShowLicences == true && SessionObjects.IsAdminAndGlobalSubadmin)
            {
                WriteLiteral("    <script>\r\n        Servers.ShowExpiredLicenseServers();\r\n    </script>\r\n");
            }
        }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Home/Head.cshtml")]
    public class _Page_Views_Home_Head_cshtml : System.Web.Mvc.WebViewPage<dynamic> {

        public _Page_Views_Home_Head_cshtml()
        {
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
            // The layout path is built from the session theme. For example, a BasePath of
            // "/Themes/Blue" yields "/Themes/Blue/Layouts/_LayoutHead.cshtml". The layout is
            // applied after Execute returns, so setting it here or after the literal makes no
            // difference.
            Layout = SessionObjects.Theme.BasePath + "/Layouts/_LayoutHead.cshtml";

            WriteLiteral("\r\n\r\n\r\n  ");
        }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Home/QuotaGraph.cshtml")]
    public class _Page_Views_Home_QuotaGraph_cshtml : System.Web.Mvc.WebViewPage<string[]> {

        public _Page_Views_Home_QuotaGraph_cshtml()
        {
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Writes one table cell holding a single-row bar graph. Only the two labels vary, through
        /// Localizer.T under the "quota-report" group. The bar width of 5% and the "54/∞" text are
        /// written as fixed markup.
        /// </summary>
        public override void Execute()
        {
            WriteLiteral("<td");

            WriteLiteral(" width=\"30%\"");

            WriteLiteral(" valign=\"top\"");

            WriteLiteral(" align=\"Right\"");

            WriteLiteral(">\r\n    <table");

            WriteLiteral(" width=\"300px\"");

            WriteLiteral(" cellspacing=\"6\"");

            WriteLiteral(" cellpadding=\"0\"");

            WriteLiteral(" align=\"right\"");

            WriteLiteral(" class=\"graph\"");

            WriteLiteral(">\r\n        <tbody>\r\n            <tr>\r\n                <td");

            WriteLiteral(" width=\"190px\"");

            WriteLiteral(" class=\"graphtd\"");

            WriteLiteral(">");

            // Write, unlike WriteLiteral, HTML-encodes the localized text unless it is already an
            // IHtmlString.
            Write(Localizer.T(Html, "quota-report", "Clients"));

            WriteLiteral("</td>\r\n                <td");

            WriteLiteral(" class=\"bar\"");

            WriteLiteral(">\r\n                    <div");

            WriteLiteral(" style=\"width: 5%\"");

            WriteLiteral(">\r\n                    </div>\r\n                </td>\r\n                <td");

            WriteLiteral(" width=\"50px\"");

            WriteLiteral(" class=\"graphtd\"");

            WriteLiteral(">54/∞</td>\r\n                <td");

            WriteLiteral(" width=\"50px\"");

            WriteLiteral(">(");

            Write(Localizer.T(Html, "quota-report", "N/A"));

            WriteLiteral(")\r\n                </td>\r\n            </tr>\r\n        </tbody>\r\n    </table>\r\n</td>\r\n");
        }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Home/SideMenu.cshtml")]
    public class _Page_Views_Home_SideMenu_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.MenuItemsModel> {

        public _Page_Views_Home_SideMenu_cshtml()
        {
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
            // The explicit cast throws InvalidCastException if ViewBag.customModel holds another
            // type, while a null value passes through unchanged. The value is then exposed again
            // under the key CustomMenu.
            var customModel = (CustomMenusModel)ViewBag.customModel;
            ViewBag.CustomMenu = customModel;

            WriteLiteral("\r\n\r\n");

            // Set after the content is written, which still works because the layout wraps the
            // page output only once Execute has finished.
            Layout = SessionObjects.Theme.BasePath + "/Layouts/_LayoutMenu.cshtml";
        }
    }
}

namespace __ASP
{
    /// <summary>
    /// Each Create method builds one view page with its parameterless constructor and returns it
    /// typed as object. The private constructor means the class itself cannot be instantiated from
    /// outside.
    /// </summary>
    internal class FastObjectFactory_app_web_ikldjael
    {
        private FastObjectFactory_app_web_ikldjael() { }

        private static object Create_ASP__Page_Views_Home_Index_cshtml() {
            return new ASP._Page_Views_Home_Index_cshtml();
        }

        private static object Create_ASP__Page_Views_Home_Head_cshtml() {
            return new ASP._Page_Views_Home_Head_cshtml();
        }

        private static object Create_ASP__Page_Views_Home_QuotaGraph_cshtml() {
            return new ASP._Page_Views_Home_QuotaGraph_cshtml();
        }

        private static object Create_ASP__Page_Views_Home_SideMenu_cshtml() {
            return new ASP._Page_Views_Home_SideMenu_cshtml();
        }
    }
}
