/*
 * Renders one page of queued operations as a grid, or only part of it when the client asks for a
 * partial refresh. Two query-string flags and the current page number choose which partial layout
 * receives the grid description. That description holds the columns, the data, paging, sorting and
 * row buttons. The same action serves as the grid's postback target, so paging, sorting and row
 * refreshes all come back through this view.
 */
namespace ASP {
    using Microsoft.CSharp.RuntimeBinder;
    using System;
    using System.Collections.Generic;
    using System.Linq;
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
    
    
    public class _Page_Views_QueuedOperations_ListQueuedOperations_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.QueuedOperation.QueuedOperationsModel> {
        public _Page_Views_QueuedOperations_ListQueuedOperations_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
 
// Convert.ToBoolean returns false for a missing parameter and accepts "true" or "false" in any
// case; any other text throws a FormatException.
bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
bool addNewRow = Convert.ToBoolean(Request.QueryString["addNewRow"]);
string layout ="";
if(refreshRow){
    // On a row refresh only the first operation is exposed through ViewBag.OneRow; if the list is
    // empty, OneRow is null.
    ViewBag.OneRow = Model.QueuedOperations.FirstOrDefault();
	// addNewRow only matters when refreshRow is set: refreshRow=true&addNewRow=true gives
	// "GridRows", and refreshRow=true alone gives "GridColumns".
	layout = addNewRow ? "GridRows" : "GridColumns";
}
else{
	// Without a refresh, page 1 gets the full "Grid" layout, while page 3 gets "GridRows" only, so
	// later pages are appended as rows rather than rebuilding the grid.
	layout = Model.CurrentPage > 1 ? "GridRows" : "Grid";
}


WriteLiteral("\r\n\r\n");

            
            #line 42 "export/Views/QueuedOperations/ListQueuedOperations.cshtml"
           // The primary column QueuedOperationId identifies each row. ShowIf passes the start and
           // cancel buttons a condition string so they appear only for operations whose
           // OperationStatus is "waitingforauthorization". PostbackUrl points back to this same
           // action, and the current sort field and order are passed through unchanged.
           Write(Html.Partial(layout, new GridModel()
{
    Columns = new List<GridColumns>()
    {
       new GridColumns() { IsPrimary = true, ColName="QueuedOperationId", DataCols="QueuedOperationId" },
	    new GridColumns(){ DisplayName=Localizer.T(Html,"qoperation-manager", "TaskName"), ColName="TaskName", ColumnType =  ColumnTypes.Link  },
	    new GridColumns(){ DisplayName=Localizer.T(Html,"qoperation-manager", "ScheduleDate"), ColName="DateRequested", ColClass= ScreenResolution.ExtraSmall  },
        new GridColumns(){ DisplayName=Localizer.T(Html,"qoperation-manager", "Status"), ColName="Status", ColClass= ScreenResolution.Small  } 
    },
    Data = new List<object>( Model.QueuedOperations ),
    PostbackUrl = Url.Action("ListQueuedOperations", "QueuedOperations"),
    NoRecordMessage = Localizer.T(Html,"qoperation-manager", "NoRecordFound"),
    Pages = new GridPages()
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons = new List<ButtonModel>()
    {
        new ButtonModel() {  Name = "btnQueuedOperationDetail", DisplayText= Localizer.T(Html, "qoperation-manager", "ShowDetail"), Onclick = "QueuedOperation.ShowDetails(this);" },
		new ButtonModel() {  Name = "btnStartOperation", ShowIf="Obj.OperationStatus  == \"waitingforauthorization\"",  DisplayText= Localizer.T(Html, "qoperation-manager", "StartOperation"), Onclick = "QueuedOperation.Start(this);" },
        new ButtonModel() {  Name = "btnCancelOperation", ShowIf="Obj.OperationStatus  == \"waitingforauthorization\"",  DisplayText= Localizer.T(Html, "qoperation-manager", "CancelOperation"), Onclick = "QueuedOperation.Cancel(this);" }
		
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");
        }
    }
}
