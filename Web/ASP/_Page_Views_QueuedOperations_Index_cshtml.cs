/*
 * Renders the queued-operations landing page by labelling the shared template model, writing an
 * empty grid container and filling it with the output of the ListQueuedOperations child action. A
 * script emitted after the container then binds the client-side grid behaviour to it. The
 * container id is shared between the markup and the script selector, so both must change together.
 */
namespace ASP {
    using Microsoft.CSharp.RuntimeBinder;
    using System;
    using System.Collections.Generic;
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
    
    
    public class _Page_Views_QueuedOperations_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {
        public _Page_Views_QueuedOperations_Index_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
Model.Title = Localizer.T(Html, "qoperation-manager", "TH-ScheduledTasks");
(Model.BredCrums) = new System.Collections.Generic.List<string>() {
    BRARENEX.Web.Common.Localizer.T(Html,"qoperation-manager", "Quick-Link1-SystemJobs"),BRARENEX.Web.Common.Localizer.T(Html,"qoperation-manager", "Quick-Link1-ScheduledTasks")
};
// Clearing Buttons means this page supplies no buttons through the template model; the grid's own
// row buttons come from the list view instead.
Model.Buttons = null;


WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"QueuedOperationGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 27 "..\..\Views\QueuedOperations\Index.cshtml"
// RenderAction writes the child action's HTML straight into the response at this point, so the
// first grid page lands inside the container div opened just above.
Html.RenderAction("ListQueuedOperations", "QueuedOperations");

            
            #line default
            #line hidden
// The script comes after the closing div so the container already exists when the selector runs;
// it looks the container up by the id written earlier.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    QueuedOperation.BindQueuedOperationGrid($(\"#Queued" +
"OperationGridContainer\"));\r\n</script>\r\n");

        }
    }
}
