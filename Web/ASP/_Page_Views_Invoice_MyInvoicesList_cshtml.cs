/*
 * Renders an invoice list as a paged grid by passing a GridModel to one of three grid partial
 * views. Context values come from the query string and ViewBag, and fall back to zero, an empty
 * string or false when they are unset. The same values feed both the Details button's JavaScript
 * handler and the grid's postback URL. A refreshRow request puts the first invoice in
 * ViewBag.OneRow and renders only GridColumns. Otherwise page one renders the full Grid and later
 * pages render only GridRows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc.Html;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;

namespace ASP
{
    #pragma warning disable 1591

        public class _Page_Views_Invoice_MyInvoicesList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Invoice.InvoicesListModel>
    {
        public _Page_Views_Invoice_MyInvoicesList_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 3 "..\..\Views\Invoice\MyInvoicesList.cshtml"

            // A missing refreshRow parameter converts to false, while any value other than true or
            // false (case-insensitive) throws a FormatException.
            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            // These defaults keep null out of the onclick string and the postback URL.
            dynamic groupId = ViewBag.GroupId ?? 0;
            dynamic reportId = ViewBag.ReportId ?? 0;
            dynamic groupName = ViewBag.GroupName ?? "";
            dynamic reportFilterUrl = ViewBag.ReportFilterUrl ?? "";
            dynamic vendorDashboard = ViewBag.VendorDashboardFlag ?? false;
            dynamic throughReport = ViewBag.ThroughReportFlag;
            string gridPartial = "";
            if (refreshRow)
            {
                // Only the first invoice is exposed for the single-row refresh, and an empty list
                // gives null.
                ViewBag.OneRow = Model.Invoices.FirstOrDefault();
                gridPartial = "GridColumns";
            }
            else
            {
                // For example, CurrentPage 3 selects GridRows so only rows are rendered, while
                // CurrentPage 1 or 0 selects the full Grid.
                gridPartial = Model.CurrentPage > 1 ? "GridRows" : "Grid";
            }
            List<ButtonModel> gridButtons = new List<ButtonModel>();

            ButtonModel invoiceDetailButton = new ButtonModel()
            {
                Name = "btnInvoiceDetails",
                DisplayText = Html.T("billing-invoices", "Details")
            };
            // The two string values are JavaScript-escaped for their single-quoted arguments, and
            // groupId and reportId are added unquoted, so with all defaults this builds
            // Invoice.MyInvoiceDetails(this,0,0,'','False','','true');
            invoiceDetailButton.Onclick = "Invoice.MyInvoiceDetails(this," + groupId + "," + reportId + ",'" + System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString((object)groupName)) + "','" + vendorDashboard + "','" + System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString((object)reportFilterUrl)) + "','true');";
            gridButtons.Add(invoiceDetailButton);


            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


            
            #line 44 "..\..\Views\Invoice\MyInvoicesList.cshtml"
Write(Html.Partial(gridPartial, new GridModel()
{
    Columns = new List<GridColumns>() {
                    new GridColumns() { IsPrimary = true, ColName = "InvoiceId", DataCols = "InvoiceId,UserId"},
                    new GridColumns() {DisplayName = Html.T("billing-invoices", "InvoiceId"), ColName = "InvoiceIdString"},
                    new GridColumns() {DisplayName = Html.T("billing-invoices", "IssueDate"), ColName = "DateAdded"},
                    new GridColumns() {DisplayName = Html.T("billing-invoices", "Status"), ColName = "InvoiceStatus", ColumnType = ColumnTypes.Status},
                    new GridColumns() {DisplayName = Html.T("billing-invoices", "Amount"), ColName = "NetTotalAmountOwnerCurrency", ColClass = BRARENEX.Web.Common.Enums.TextAlign.Right}
                },
    Data = new List<object>(Model.Invoices),
    PostbackUrl = Url.Action("MyInvoicesList", "Invoice", new
    {
        groupID = groupId,
        reportId = reportId,
        groupName = groupName,
        vendorDashboardFlag = vendorDashboard,
    }),
    NoRecordMessage = Html.T("billing-invoices", "NoRecordFound"),
    Pages = new GridPages()
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize,
    },
    Buttons = gridButtons,
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));


            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
