/*
 * Renders the received-messages grid for a MessagesModel by choosing one of three grid partials
 * and passing it a GridModel. The GridModel carries column definitions, every message as row data,
 * the record total for paging, a postback URL and two row buttons. A "refreshRow" query value
 * selects the "GridColumns" partial and puts the first message in ViewBag.OneRow; otherwise page 1
 * uses "Grid" and later pages use "GridRows". All visible text comes from the localizer under the
 * "received-messages" key.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;

    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    
    #line 1 "..\..\Views\MessageCenter\ListReceivedMessages.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\MessageCenter\ListReceivedMessages.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
        
    #line 3 "..\..\Views\MessageCenter\ListReceivedMessages.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\MessageCenter\ListReceivedMessages.cshtml"
    
    #line default
    #line hidden
    using Microsoft.CSharp.RuntimeBinder;
    
    #line 5 "..\..\Views\MessageCenter\ListReceivedMessages.cshtml"
    using BRARENEX.Web.Models.MessageCenter;
    
    #line default
    #line hidden
    using System.Runtime.CompilerServices;
    
    #line 6 "..\..\Views\MessageCenter\ListReceivedMessages.cshtml"
    
    #line default
    #line hidden
    
        public class _Page_Views_MessageCenter_ListReceivedMessages_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.MessageCenter.MessagesModel> {
        public _Page_Views_MessageCenter_ListReceivedMessages_cshtml() {
        }
        /// <summary>
        /// Casts the running application object to global_asax; this throws InvalidCastException if
        /// the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 9 "..\..\Views\MessageCenter\ListReceivedMessages.cshtml"
  
    // A missing value gives false and "true" in any letter case gives true; other text, such as
    // "1", makes Convert.ToBoolean throw FormatException.
    bool refreshRow = Convert.ToBoolean(this.Request.QueryString["refreshRow"]);
    string GridType = "";
    if (refreshRow)
    {
          GridType="GridColumns";
          // This is null when Messages is empty; Data below still receives every message, not just
          // this one.
          ViewBag.OneRow = this.Model.Messages.FirstOrDefault();

    }
    else
    {
         // Example: CurrentPage 3 gives "GridRows", while CurrentPage 1 or 0 gives "Grid".
         GridType = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

    

#line default
#line hidden
WriteLiteral("\r\n\r\n");

            
            #line 23 "..\..\Views\MessageCenter\ListReceivedMessages.cshtml"
 // The first column is marked primary and lists three data fields through DataCols. The second
 // button's text is an expression string, flagged by EvalDisplayText, and format slot {1} holds
 // MarkAsUnRead. So a row whose MessageStatus is true shows "MarkAsUnRead" and any other row shows
 // "MarkAsRead".
 Write(Html.Partial(GridType, new GridModel
{
    Columns = new List<GridColumns>{  new GridColumns{ IsPrimary = true,  ColName = "MessageId", DataCols = "MessageId,ToUserId,MessageStatus"},
                                      new GridColumns{ DisplayName = Localizer.T(Html,"received-messages","MessageSubject"),  ColName = "MessageSubject"}, 
                                      new GridColumns{ DisplayName = Localizer.T(Html,"received-messages","MessagePriority"),  ColumnType = ColumnTypes.Middle,  ColName = "MessagePriorityDisplayString"}, 
                                      new GridColumns{ DisplayName = Localizer.T(Html,"received-messages","DateReceived"),  ColName = "DateSent"},   
                                      new GridColumns{ DisplayName = Localizer.T(Html,"received-messages","MessageStatus"),  ColumnType = ColumnTypes.Middle,  ColName = "DisplayStatusBatch"} }, 

    Data = new List<object>(Model.Messages),
    PostbackUrl = Url.Action("ListReceivedMessages", "MessageCenter"),
    NoRecordMessage = Localizer.T(Html, "received-messages", "NoRecordFound"),
    Pages = new GridPages{ TotalRecords=this.Model.TotalRecords},
    Buttons = new List<ButtonModel> {new ButtonModel { Name = "btnViewMessage", DisplayText = Localizer.T(Html, "received-messages","ViewMessage"), Onclick = "MessageCenter.MessageDetails(this);", Image = "edit.png" },
                                    new ButtonModel { Name = "btnSellPlan", DisplayText = string.Format("Obj.MessageStatus==true ?  \"{1}\"  : \"{0}\"", Localizer.T(Html, "received-messages", "MarkAsRead"), Localizer.T(Html, "received-messages", "MarkAsUnRead")), EvalDisplayText = true, Onclick = "MessageCenter.ChangeStatus(this);" } }

}));

#line default
#line hidden
WriteLiteral("\r\n");

        }
    }
}
