/*
 * Renders a paged grid of per-user tax amounts from the model's UserTaxReports. Execute reads
 * filter values from ViewBag and picks the grid partial to render from the refreshRow query flag
 * and the current page. It builds one toolbar button whose click script carries those filter
 * values, then hands columns, data, paging and sort state to that partial.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using Microsoft.CSharp.RuntimeBinder;
    
    
    public class _Page_Views_Report_UserTaxReportList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Reports.UserTaxReportsModel> {
        
        
        public _Page_Views_Report_UserTaxReportList_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            // A missing refreshRow gives null, which Convert.ToBoolean turns into false. A value
            // that is not "true" or "false" throws FormatException.
            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            
            object groupId =  ViewBag.GroupId;
            
            object ReportId =  ViewBag.ReportId;
            
            object GroupName =  ViewBag.GroupName;
            
            object flag =  ViewBag.Flag;
            
            object itemStatus =  ViewBag.InvoiceItemStatus;
            
            object toDate =  ViewBag.ToDate;
            
            object fromDate =  ViewBag.FromDate;
            
            string inlineAction = "";
            
          if (refreshRow) {
            // For a single-row refresh, only the first report goes into ViewBag.OneRow. If the
            // list is empty, that value is null.
            ViewBag.OneRow = Model.UserTaxReports.FirstOrDefault();
            inlineAction = "GridColumns";
          }
          else {
            // Page 1 renders the full "Grid" partial, while any later page, for example
            // CurrentPage 3, renders "GridRows".
            inlineAction = Model.CurrentPage>1?"GridRows":"Grid";
          }

          List<BRARENEX.Web.Models.Shared.ButtonModel> buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>();

            // The ids go through Json.Encode so they become JavaScript literals, and null becomes
            // null. The text values are JavaScript-string-encoded inside single quotes, so a quote
            // in a group name cannot end the literal. The leading 0 argument is fixed.
            buttons.Add(new BRARENEX.Web.Models.Shared.ButtonModel() {Name="btnUserTaxDetails",DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "billing-report","UserTaxDetails"), Onclick = "BillingReport.UserTaxReport(this, 0," + Json.Encode(groupId) + ","+ Json.Encode(ReportId) + ",'" + HttpUtility.JavaScriptStringEncode(Convert.ToString(GroupName)) + "', '" + HttpUtility.JavaScriptStringEncode(Convert.ToString(flag)) + "', '" + HttpUtility.JavaScriptStringEncode(Convert.ToString(itemStatus)) + "', '" + HttpUtility.JavaScriptStringEncode(Convert.ToString(fromDate)) + "', '" + HttpUtility.JavaScriptStringEncode(Convert.ToString(toDate)) + "');" });
            
            WriteLiteral("\r\n\r\n\r\n");
            
            
            #line 19 "..\..\Views\Report\UserTaxReportList.cshtml"
      // UserId is the primary column and has no display name. TaxAmount is shown as currency,
      // centred, through the "$TaxAmount" template. The postback URL carries only the group id,
      // group name and report id.
      Write(Html.Partial(inlineAction, new BRARENEX.Web.Models.Shared.GridModel()
      {
        Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>() {
          new BRARENEX.Web.Models.Shared.GridColumns(){IsPrimary=true,ColName="UserId",DataCols="UserId"},
          new BRARENEX.Web.Models.Shared.GridColumns(){DisplayName=BRARENEX.Web.Common.Localizer.T(Html, "billing-report", "UserName"), ColName="UserName"},
          new BRARENEX.Web.Models.Shared.GridColumns(){DisplayName=BRARENEX.Web.Common.Localizer.T(Html, "billing-report","TaxAmount"), ColName="TaxAmount",ColumnType=BRARENEX.Web.Models.Shared.ColumnTypes.Currency, ColClass=BRARENEX.Web.Common.Enums.TextAlign.Center, CustomHtml="$TaxAmount"}
        },
        Data = new List<object>(Model.UserTaxReports),
        PostbackUrl = Url.Action("UserTaxReportList", "Report", new {GroupId=groupId,GroupName=GroupName,ReportId=ReportId }),
        NoRecordMessage= BRARENEX.Web.Common.Localizer.T(Html,"billing-report", "NoRecordFound"),
        Pages = new BRARENEX.Web.Models.Shared.GridPages()
        {
          TotalRecords = Model.TotalRecords,
          CurPage = Model.CurrentPage,
          PageSize = Model.PageSize
        },
        Buttons= buttons,
        CurSortField = Model.SortBy,
        CurSortOrder = Model.SortOrder
      }));
            
            #line default
            #line hidden
// Ends the output with a line break after the grid markup.
WriteLiteral("\r\n");
        }
    }
}
