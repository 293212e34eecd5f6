/*
 * Shows the details of one queued operation as a horizontal form inside a modal dialog. It sets
 * the model's title and breadcrumbs, then writes labelled read-only rows for the task name, source
 * name and status. An error-detail row is added only when there is error text. A Close button at
 * the end calls Layout.CloseModelDialog() to dismiss the dialog.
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
    
    
    public class _Page_Views_QueuedOperations_QueuedOperationDetail_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.QueuedOperation.QueuedOperationDetailModel> {
        public _Page_Views_QueuedOperations_QueuedOperationDetail_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
Model.Title = Localizer.T(Html, "qoperation-manager", "TH-ScheduledTasksDetail");
// The model is aliased as d only to assign the breadcrumbs; d and Model refer to the same object.
BRARENEX.Web.Models.QueuedOperation.QueuedOperationDetailModel d = Model;
(d.BredCrums) = new System.Collections.Generic.List<string>() {
    BRARENEX.Web.Common.Localizer.T(Html,"qoperation-manager", "Quick-Link1-Manageverrorlogs"),BRARENEX.Web.Common.Localizer.T(Html,"qoperation-manager", "Quick-Link1-errorlogsdetail")
};


WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\"form-horizontal\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 14 "..\..\Views\QueuedOperations\QueuedOperationDetail.cshtml"
   // Each row pairs a localised label with InputMaskHelper.DisplayLabel. The empty last argument
   // is passed the same way for every row on this page.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "qoperation-manager", "TaskName"), InputMaskHelper.DisplayLabel(Html, Model.TaskName, "")));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 15 "..\..\Views\QueuedOperations\QueuedOperationDetail.cshtml"
   // This row is labelled with the "ResourceName" key but shows the model's SourceName value.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "qoperation-manager", "ResourceName"), InputMaskHelper.DisplayLabel(Html, Model.SourceName, "")));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 16 "..\..\Views\QueuedOperations\QueuedOperationDetail.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "qoperation-manager", "Status"), InputMaskHelper.DisplayLabel(Html, Model.Status, "")));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 17 "..\..\Views\QueuedOperations\QueuedOperationDetail.cshtml"
// The null check comes first so Equals is never called on a null reference. An empty string counts
// the same as null, so the error row is left out in both cases and the form goes straight to the
// divider.
if(Model.ErrorDetail != null && !Model.ErrorDetail.Equals("")){
            
            #line 18 "..\..\Views\QueuedOperations\QueuedOperationDetail.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "qoperation-manager", "errordetail"), InputMaskHelper.DisplayLabel(Html, Model.ErrorDetail, "")));

            
            #line 19 "..\..\Views\QueuedOperations\QueuedOperationDetail.cshtml"
        } 
            
            #line default
            #line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// The Close button is type="button", so clicking it does not submit a form; it only runs the
// client-side dialog close.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-times\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 23 "..\..\Views\QueuedOperations\QueuedOperationDetail.cshtml"
                                                                                                                                           // The button caption comes from the "popup-detail"
                                                                                                                                           // localisation group, not "qoperation-manager", so
                                                                                                                                           // it follows whatever text that shared group
                                                                                                                                           // supplies for "Close".
                                                                                                                                           Write(Localizer.T(Html, "popup-detail", "Close"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n");

// These closing tags balance the form-group, the offset column and the outer form-horizontal div
// opened earlier, so they must change in step with those opening tags.
WriteLiteral("            </div>\r\n        </div>\r\n    </div>");

        }
    }
}
