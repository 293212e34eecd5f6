/*
 * Renders a system-info box with a three-row list showing the build number, the active theme and
 * the display language, each beside an icon and a localized label. Values come from ViewBag and
 * from the session theme, and labels come from Html.T lookups. The list also carries an
 * async-widget class and a data-url attribute pointing at /Widget/SystemInfo.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Common;
    
    /// <summary>
    /// Typed to a dynamic model, but the body never reads Model; everything shown comes from
    /// ViewBag and session state.
    /// </summary>
    public class _Page_Views_Widget_SystemInfo_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_Widget_SystemInfo_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // Casts the running application object to global_asax, so an application of any
                // other type makes this getter throw InvalidCastException.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Each write appends to the response in call order, so the order of the calls is the tag
        /// nesting; moving one breaks the markup.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"ibox home_index ibox-content \"");

WriteLiteral(">\r\n    <ul");

WriteLiteral(" id=\"systeminfo\"");

WriteLiteral(" class=\"list-group clear-list mb10 mt10 async-widget  \"");

WriteLiteral(" data-url=\"/Widget/SystemInfo\"");

WriteLiteral(">\r\n        <li");

WriteLiteral(" class=\"list-group-item fist-item\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

     // BuildNumber is read dynamically, and Write HTML-encodes whatever value was placed there.
     Write(ViewBag.BuildNumber);

WriteLiteral("\r\n            </span>\r\n            <span><i");

WriteLiteral(" class=\"fa ion-ios-copy-outline\"");

WriteLiteral("></i></span>&nbsp;\r\n            <span");

// The hidden-sm and hidden-xs classes drop the text label on narrow screens, leaving only the icon
// and the value.
WriteLiteral(" class=\"system-info-icons hidden-sm hidden-xs\"");

WriteLiteral(">");

      Write(Html.T("add-profile", "ControlPanelVersion"));

WriteLiteral("</span>\r\n</li>\r\n        <li");

WriteLiteral(" class=\"list-group-item\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n");

            
             // The color is appended in parentheses only when it is set: Name "Dark" with Color
             // "Blue" gives "Dark (Blue)", while a null Color gives just "Dark".
             if (BRARENEX.Web.Common.SessionObjects.Theme.Color != null)
             {

                
      Write(BRARENEX.Web.Common.SessionObjects.Theme.Name + " (" + BRARENEX.Web.Common.SessionObjects.Theme.Color + ")");

                
             }
             else
             {
                
      Write(BRARENEX.Web.Common.SessionObjects.Theme.Name);

                
             }

WriteLiteral("            </span>\r\n            <span><i");

WriteLiteral(" class=\"fa ion-ios-desktop-outline\"");

WriteLiteral("></i></span>&nbsp;\r\n            <span");

WriteLiteral(" class=\"system-info-icons hidden-sm hidden-xs\"");

WriteLiteral(">");

      Write(Html.T("add-profile", "Theme"));

WriteLiteral("</span>\r\n</li>\r\n        <li");

WriteLiteral(" class=\"list-group-item\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

     Write(ViewBag.LangDisplayName);

WriteLiteral("\r\n            </span>\r\n            <span><i");

WriteLiteral(" class=\"fa fa-language\"");

WriteLiteral("></i></span>&nbsp;\r\n            <span");

WriteLiteral(" class=\"system-info-icons hidden-sm hidden-xs\"");

WriteLiteral(">");

      Write(Html.T("add-profile", "Language"));

WriteLiteral("</span>\r\n</li>\r\n    </ul>\r\n</div>");

        }
    }
}
