/*
 * Renders the user list page for one batch of a hybrid endpoint. Endpoint and batch values are
 * read once from ViewBag and feed both the page title and breadcrumb trail on the TemplateModel
 * and the route values of the embedded user list. The page writes a hidden input with the
 * organization id, then a grid container filled by the BatchUsersList child action, and finally a
 * script that binds that grid.
 */
namespace ASP {
    using System;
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
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using System.Collections.Generic;
    using System.IO;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_ExchangeHybridBatches_BatchUsersIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {
        #line hidden
        #line hidden
        /// <summary>
        /// Casts the running application to global_asax; the cast throws if the application is of
        /// another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 2 "..\..\Views\ExchangeHybridBatches\BatchUsersIndex.cshtml"
  
    // These typed copies are reused by both the Batches breadcrumb link and the child action
    // below.
    var endpointName = Convert.ToString(ViewBag.EndpointName);
    var batchName = Convert.ToString(ViewBag.BatchName);
    var o365OrganizationId = Convert.ToInt32(ViewBag.O365OrganizationId);
    var exchangeServerRoleId = Convert.ToString(ViewBag.ExchangeServerRoleId);
    var endpointId = Convert.ToInt32(ViewBag.EndpointId);

    Model.Title = Localizer.T(Html,"batch_users", "TH-MangeEndPointBatchUsers");
    
    // The trail has four entries: the first and last are plain text and the middle two are links.
    // The Batches link passes the endpoint id, name, organization id and role id, so it returns to
    // the batch list of the same endpoint.
    Model.BredCrums = new List<string>
    {
        Localizer.T(Html,"batch_users", "Provisioning"),
        "<a href=\"" + Url.Action("index", "ExchangeHybridEndpoint") + "\" class=\"right-pan font\">" + Localizer.T(Html, "batch_users", "HybridEndpoints") + "</a>",
        "<a href=\"" + Url.Action("index", "ExchangeHybridBatches", new { EndpointId = endpointId, EndpointName = endpointName, O365OrganizationId = o365OrganizationId, ExchangeServerRoleId = exchangeServerRoleId }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "batch_users", "Batches") + "</a>",
        Localizer.T(Html,"batch_users", "Users")
    };

#line default
#line hidden
WriteLiteral(" \r\n");




            
            #line 18 "..\..\Views\ExchangeHybridBatches\BatchUsersIndex.cshtml"
  
        // The ListButtons section writes only whitespace.
        DefineSection("ListButtons", () =>
        {

#line default
#line hidden
WriteLiteral("\r\n    ");




WriteLiteral("\r\n\r\n");


            
            #line 25 "..\..\Views\ExchangeHybridBatches\BatchUsersIndex.cshtml"
        });

#line default
#line hidden
WriteLiteral("<input");

WriteLiteral(" type=\"hidden\"");

// An input with an empty name is not submitted with a form, so the value is only reachable by its
// id.
WriteLiteral(" name=\"\"");

WriteLiteral(" id=\"O365OrganizationId\"");

// Uses the raw ViewBag value, not the converted organization id.
WriteAttribute("value", Tuple.Create(" value=\"", 1405), Tuple.Create("\"", 1440)
, Tuple.Create(Tuple.Create("", 1413), Tuple.Create<System.Object, System.Int32>(ViewBag.O365OrganizationId
, 1413), false)
);

WriteLiteral(">\r\n<div");

WriteLiteral(" id=\"BatchUsersGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");


            
            #line 28 "..\..\Views\ExchangeHybridBatches\BatchUsersIndex.cshtml"
// The list output is written straight into the response here, inside the container div.
Html.RenderAction("BatchUsersList", "ExchangeHybridBatches", new { BatchName = batchName, O365OrganizationId = o365OrganizationId });

#line default
#line hidden
// The script comes after the container, so the grid markup already exists when it is bound.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    EndpointBatch.BindBatchUsersGrid($(\"#BatchUsersGridContainer\"));\r\n</" +
"script>\r\n\r\n\r\n");


        }
    }
}
#pragma warning restore 1591
