/*
 * Renders the page that lists integrated gateways. Execute sets a fixed localized title and three
 * breadcrumbs, sets Model.Buttons to null, and always defines a ListButtons section whose button
 * calls Gateway.AddGateway. It then fills a grid container by running the Gateway controller's
 * ListIntegratedGateways action inline and binds that grid from a script.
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

    public class _Page_Views_Gateway_IntegratedGateways_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Gateway_IntegratedGateways_cshtml()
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

#line 2 "..\..\Views\Gateway\IntegratedGateways.cshtml"
  
    Model.Title=@Localizer.T(Html,"integrated-gateways","TH-IntegrateGateway");
    // The middle breadcrumb is raw markup linking to BillingConfig/Index; the others are plain
    // localized text.
    Model.BredCrums=new List<String>{Localizer.T(Html, "integrated-gateways", "ManageBillings"), "<a href=\"" + Url.Action("Index", "BillingConfig") + "\" class=\"right-pan font\">" + @Localizer.T(Html, "list-gateway", "ConfigureBilling") + "</a>", Localizer.T(Html, "integrated-gateways", "Quick-Link1-ConfigureGateways")};
    // Model.Buttons is set to null here, and no permission flag guards the section below.
    Model.Buttons = null;

#line default
#line hidden

WriteLiteral("\r\n\r\n");

            DefineSection("ListButtons", () => {

WriteLiteral("\r\n<button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// Passes only the sender to Gateway.AddGateway, without the HTML-kind argument the Index page
// adds.
WriteLiteral(" onclick=\"Gateway.AddGateway(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

#line 8 "..\..\Views\Gateway\IntegratedGateways.cshtml"
 Write(Localizer.T(Html,"integrated-gateways","AddGateway")); 

#line default
#line hidden

WriteLiteral("</button>\r\n\r\n    ");

WriteLiteral("\r\n");

});

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"GatewayGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

#line 13 "..\..\Views\Gateway\IntegratedGateways.cshtml"
// The child action gets no route values, so no search model filters the list.
Html.RenderAction("ListIntegratedGateways","Gateway");

#line default
#line hidden

// Binding runs after the grid markup has already been written into the container.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n\r\n    Gateway.BindGatewayGrid($(\"#GatewayGridContainer\"));\r\n" +
"</script>\r\n");

        }
    }
}
