/*
 * Renders an invoice list as a grid partial. It reads a refreshRow query flag and ViewBag values
 * for group id, report id, group name and report filter URL, then picks which grid partial to
 * render. It builds a Details button whose click handler carries those values. Finally it passes
 * columns, the model's invoices, paging and sort state, and a postback URL to the chosen partial
 * in one Html.Partial call.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.WebPages;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    
    
    public class _Page_Views_Invoice_InvoicesList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Invoice.InvoicesListModel> {
        
        public _Page_Views_Invoice_InvoicesList_cshtml() {
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException if the running application instance is not
        /// a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            // Convert.ToBoolean returns false when refreshRow is absent (null), accepts "true" or
            // "false" in any case, and throws FormatException for other text such as "1".
            bool ClearFilter = System.Convert.ToBoolean(Request.QueryString["refreshRow"]);
            // The ?? defaults turn a missing group or report into 0 and missing names or URLs into
            // empty strings, because these values feed both the button script and the postback
            // URL.
            var param1 = (@ViewBag.GroupId ?? 0);
            var param2 = (@ViewBag.ReportId ?? 0);
            var param3 = (@ViewBag.GroupName ?? "");
            var param4 = (@ViewBag.ReportFilterUrl ?? "");
            string partialTag = "";
            if ((ClearFilter == true)) {
                // On a refresh, only the first invoice (null if the list is empty) is exposed
                // through ViewBag.OneRow, and the GridColumns partial is used instead of a
                // paging-based choice.
                this.ViewBag.OneRow = Model.Invoices.FirstOrDefault();
                partialTag = "GridColumns";
            }
            else {
                // Pages after the first use GridRows and page 1 or lower uses Grid; for example,
                // CurrentPage 3 selects GridRows.
                if ((Model.CurrentPage > 1)) {
                    partialTag = "GridRows";
                }
                else {
                    partialTag = "Grid";
                }
            }
            System.Collections.Generic.List<BRARENEX.Web.Models.Shared.ButtonModel> myButtons = new System.Collections.Generic.List<BRARENEX.Web.Models.Shared.ButtonModel>();
            BRARENEX.Web.Models.Shared.ButtonModel newButton1 = new BRARENEX.Web.Models.Shared.ButtonModel();
            newButton1.Name = "btnInvoiceDetails";
            newButton1.DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "billing-invoices", "Details");
            // For group 5, report 7 and name A'B, this yields
            // Invoice.InvoiceDetails(this,5,7,'A\'B','...'); JavaScriptStringEncode escapes quotes
            // so each name stays inside its single-quoted argument.
            newButton1.Onclick = ("Invoice.InvoiceDetails(this," + (param1 + ("," + (param2 + (",'" + (HttpUtility.JavaScriptStringEncode(System.Convert.ToString(param3)) + ("','" + (HttpUtility.JavaScriptStringEncode(System.Convert.ToString(param4)) + "');"))))))));
            myButtons.Add(newButton1);
            
            #line 19 "..\..\Views\Invoice\InvoicesList.cshtml"
      
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 21 "..\..\Views\Invoice\InvoicesList.cshtml"
// The postback URL carries group id, report id and group name but not the report filter URL, while
// paging and sort state come straight from the model.
Write(Html.Partial(partialTag, new BRARENEX.Web.Models.Shared.GridModel() {
            Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>() {
                new BRARENEX.Web.Models.Shared.GridColumns(){
                    // This column is marked primary, has no DisplayName, and lists InvoiceId and
                    // UserId in DataCols.
                    IsPrimary=true,
                    ColName="InvoiceId",
                    DataCols="InvoiceId,UserId",
                },
                new BRARENEX.Web.Models.Shared.GridColumns(){
                    DisplayName=BRARENEX.Web.Common.Localizer.T(Html, "billing-invoices", "InvoiceId"),
                    ColName="InvoiceIdString",
                },
                new BRARENEX.Web.Models.Shared.GridColumns(){
                    DisplayName=BRARENEX.Web.Common.Localizer.T(Html, "billing-invoices", "InvoiceTo"),
                    ColName="UserName",
                },
                new BRARENEX.Web.Models.Shared.GridColumns(){
                    DisplayName=BRARENEX.Web.Common.Localizer.T(Html, "billing-invoices", "IssueDate"),
                    ColName="DateAdded",
                },
                new BRARENEX.Web.Models.Shared.GridColumns(){
                    DisplayName=BRARENEX.Web.Common.Localizer.T(Html, "billing-invoices", "Status"),
                    ColName="InvoiceStatus",
                    ColumnType= BRARENEX.Web.Models.Shared.ColumnTypes.TextRaw,
                },
                new BRARENEX.Web.Models.Shared.GridColumns(){
                    DisplayName=BRARENEX.Web.Common.Localizer.T(Html, "billing-invoices", "InvoiceAmount"),
                    ColName="NetTotalAmountUserCurrency",
                    ColClass= BRARENEX.Web.Common.Enums.TextAlign.Right,
                }
            },
            Data = new List<Object>(Model.Invoices),
            PostbackUrl = Url.Action("InvoicesList", "Invoice", new{
                groupId = param1,
                report_id = param2,
                groupName = param3,
            }),
            NoRecordMessage = BRARENEX.Web.Common.Localizer.T(Html, "billing-invoices", "NoRecordFound"),
            Pages = new BRARENEX.Web.Models.Shared.GridPages() {
                TotalRecords = Model.TotalRecords,
                CurPage = Model.CurrentPage,
                PageSize = Model.PageSize,
            },
            Buttons = myButtons,
            CurSortField = Model.SortBy,
            CurSortOrder = Model.SortOrder,
        }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
