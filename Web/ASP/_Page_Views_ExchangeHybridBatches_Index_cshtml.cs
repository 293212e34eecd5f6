/*
 * Renders the batch page for one hybrid migration endpoint. It sets the title and breadcrumbs on
 * the shared template model and defines a "ListButtons" section holding an add-batch button. It
 * then writes a hidden organization id field and renders the EndpointBatchList child action inside
 * a grid container. Last comes a script that binds that container. The endpoint, server role,
 * organization and endpoint-name values all come from ViewBag, as set before this view runs.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Collections.Generic;
    using System.IO;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;

    using BRARENEX.Web;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    
    public class _Page_Views_ExchangeHybridBatches_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_ExchangeHybridBatches_Index_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // The direct cast throws InvalidCastException if the running application instance
                // is not global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "TH-MangeEndPointBatch");

    // The middle breadcrumb is a raw anchor string back to the ExchangeHybridEndpoint index, so
    // only its label text is localized. The first and last entries are plain localized text.
    Model.BredCrums = new List<string> { BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Provisioning"), "<a href=\"" + Url.Action("index", "ExchangeHybridEndpoint") + "\" class=\"right-pan font\">" + BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "HybridEndpoints") + "</a>", BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Batches") };

WriteLiteral(" \r\n");

DefineSection("ListButtons", () => {

WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// Builds onclick="EndpointBatch.AddEndpointBatch(a,b,c,'name')" from three bare ViewBag values and
// the endpoint name. The name is JavaScript-string-encoded because it sits inside single quotes.
// For example, O'Brien becomes 'O\'Brien', so the quote cannot close the argument early.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 664), Tuple.Create("\"", 807)
, Tuple.Create(Tuple.Create("", 674), Tuple.Create("EndpointBatch.AddEndpointBatch(", 674), true)
, Tuple.Create(Tuple.Create("", 705), Tuple.Create<System.Object, System.Int32>((@ViewBag.EndpointId)
, 705), false)
, Tuple.Create(Tuple.Create("", 724), Tuple.Create(",", 724), true)
, Tuple.Create(Tuple.Create("", 725), Tuple.Create<System.Object, System.Int32>((@ViewBag.ExchangeServerRoleId)
, 725), false)
, Tuple.Create(Tuple.Create("", 754), Tuple.Create(",", 754), true)
, Tuple.Create(Tuple.Create("", 755), Tuple.Create<System.Object, System.Int32>((@ViewBag.o365OrganizationId)
, 755), false)
, Tuple.Create(Tuple.Create("", 782), Tuple.Create(",'", 782), true)
, Tuple.Create(Tuple.Create("", 784), Tuple.Create<System.Object, System.Int32>((HttpUtility.JavaScriptStringEncode(Convert.ToString(@ViewBag.EndpointName)))
, 784), false)
, Tuple.Create(Tuple.Create("", 805), Tuple.Create("\')", 805), true));

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "AddEndpointBatch"));

WriteLiteral("</button>\r\n\r\n");

});

WriteLiteral("<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"\"");

WriteLiteral(" id=\"O365OrganizationId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 965), Tuple.Create("\"", 1000)
, Tuple.Create(Tuple.Create("", 973), Tuple.Create<System.Object, System.Int32>(@ViewBag.O365OrganizationId
, 973), false)
);

WriteLiteral(">\r\n<div");

WriteLiteral(" id=\"EndpointBatchGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload =\"1\">\r\n");

// RenderAction writes the child action's output straight into the response at this point. It
// passes the same four ViewBag values as route values.
Html.RenderAction("EndpointBatchList", "ExchangeHybridBatches",
    new { EndpointId = @ViewBag.EndpointId, EndpointName = @ViewBag.EndpointName, O365OrganizationId = @ViewBag.O365OrganizationId, ExchangeServerRoleId = @ViewBag.ExchangeServerRoleId });

// The script comes after the container's closing tag, so the element already exists when
// BindEndpointBatchGrid looks it up.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    EndpointBatch.BindEndpointBatchGrid($(\"#EndpointBatchGridContainer\"));\r\n</script>\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
