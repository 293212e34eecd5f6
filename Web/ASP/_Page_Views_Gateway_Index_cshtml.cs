/*
 * Renders the gateway management page. Execute reads the IsAllowed and IsHTML flags from ViewBag
 * and sets the shared TemplateModel's title and breadcrumbs. Only when IsAllowed is true does it
 * define a ListButtons section with an add-gateway button. It then fills a grid container by
 * running the Gateway controller's ListGateways action inline, and ends with a script. IsHTML
 * picks every text key and goes to both the child action and the script.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web;
    using BRARENEX.Web.Models.Gateway;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;

    public class _Page_Views_Gateway_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Gateway_Index_cshtml()
        {
        }

        /// <summary>
        /// Casts the running application object to global_asax; the cast throws if the application
        /// is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        #line hidden
        public override void Execute()
        {


#line 3 "..\..\Views\Gateway\Index.cshtml"
  
    var isAllowed = ViewBag.IsAllowed;
    var isHtml = ViewBag.IsHTML;
    Model.Title = isHtml ? Localizer.T(Html,"list-gateway","TH-ManageGatewayhtml") : @Localizer.T(Html,"list-gateway","TH-ManageGatewaynonhtml");
    // The second breadcrumb is raw markup, an anchor to BillingConfig/Index with localized text;
    // the third picks the HTML or non-HTML quick-link key.
    Model.BredCrums= new List<String>{ @Localizer.T(Html,"integrated-gateways","ManageBillings"),
    "<a href=\""+Url.Action("Index", "BillingConfig")+"\" class=\"right-pan font\">"+@Localizer.T(Html,"list-gateway","ConfigureBilling")+"</a>",
    isHtml ? @Localizer.T(Html,"integrated-gateways","Quick-Link1-ManageBillinghtml"):@Localizer.T(Html,"integrated-gateways","Quick-Link1-ManageBillingnonhtml")};


#line default
#line hidden

WriteLiteral("\r\n");

#line 12 "..\..\Views\Gateway\Index.cshtml"
 // Without permission no ListButtons section is defined, so the page shows no button that calls
 // AddGateway.
 if (isAllowed)
{

#line default
#line hidden

            DefineSection("ListButtons", () => {

WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" onclick=\"AddGateway(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

#line 16 "..\..\Views\Gateway\Index.cshtml"
 Write(Localizer.T(Html,"integrated-gateways","IntegrateNewGateway")); 

#line default
#line hidden

WriteLiteral("</button>\r\n    ");

            });

#line 17 "..\..\Views\Gateway\Index.cshtml"
}


#line default
#line hidden

WriteLiteral("\r\n    <div");

WriteLiteral(" id=\"GatewayGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

#line 19 "..\..\Views\Gateway\Index.cshtml"
// Runs ListGateways synchronously and writes its output inside the container; Flag mirrors
// IsHtmlBased, so isHtml true gives HTML_BASED and false gives NON_HTML_BASED.
Html.RenderAction("ListGateways","Gateway",new GatewaySearchModel { IsHtmlBased = isHtml, Flag = isHtml ?"HTML_BASED":"NON_HTML_BASED" });

#line default
#line hidden

WriteLiteral("\r\n    </div>\r\n\r\n    <script>\r\n        function AddGateway(sender) {\r\n            " +
"Gateway.AddGateway(sender,\'");

#line 24 "..\..\Views\Gateway\Index.cshtml"
// isHtml is written as text between the quotes, so a bool reaches the script as the string 'True'
// or 'False'.
Write(isHtml);

#line default
#line hidden

// BindGatewayGrid runs only after the container and its grid markup have been written above.
WriteLiteral("\');\r\n        }\r\n        Gateway.BindGatewayGrid($(\"#GatewayGridContainer\"));\r\n  " +
"  </script>\r\n");

        }
    }
}
