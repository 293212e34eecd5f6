/*
 * Renders a paged billing report grid for a group of users. It picks which grid partial to render
 * from the query string and the current page. It builds toolbar buttons whose click handlers are
 * JavaScript calls carrying the group id, report id and group name from ViewBag. The GridModel
 * carries the model's paging and sort values and a postback URL with the same group parameters, so
 * later page and sort requests return to this action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using BRARENEX.Web.Common;
using BRARENEX.Web.Common.Enums;
using BRARENEX.Web.Models.Reports;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Views.Report
{
    /// <summary>
    /// Maps this class to the Razor view path so MVC resolves BillingReportList.cshtml to it.
    /// </summary>
    [System.Web.WebPages.PageVirtualPath("~/Views/Report/BillingReportList.cshtml")]
    public class BillingReportList : WebViewPage<BillingReportsModel>
    {
        public override void Execute()
        {
            WriteLiteral("\r\n");

            // A missing parameter converts to false and gives a normal render; a value other than
            // "true" or "false" throws FormatException.
            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);

            var groupId = ViewBag.GroupId;
            var reportId = ViewBag.ReportId;
            var groupName = ViewBag.GroupName;
            string gridType = "";
            if (refreshRow)
            {
                // When refreshing a single row, the first report is exposed to the partial;
                // FirstOrDefault leaves null if the list is empty.
                ViewBag.OneRow = Model.BillingReports.FirstOrDefault();
                gridType = "GridColumns";
            }
            else
            {
                // Page 1 renders the full "Grid" partial and later pages render only "GridRows",
                // e.g. CurrentPage 3 gives "GridRows".
                gridType = Model.CurrentPage > 1 ? "GridRows" : "Grid";
            }
            // The name is JavaScript-string-encoded because it is placed between single quotes in
            // the onclick strings below; a null name becomes an empty string.
            string groupNameJs = HttpUtility.JavaScriptStringEncode(Convert.ToString((object)groupName));
            List<ButtonModel> buttons = new List<ButtonModel>();
            buttons.Add(new ButtonModel { Name = "btnBillingDashboard", DisplayText = Localizer.T(Html, "billing-report", "Dashboard"), Onclick = "BillingReport.UserBillingDashboard(this," + groupId + "," + reportId + ",'" + groupNameJs + "');" });
            buttons.Add(new ButtonModel { Name = "btnInvoices", DisplayText = Localizer.T(Html, "billing-report", "Invoices"), Onclick = "BillingReport.TransactionStatement(this," + 2 + "," + 6 + ",'Sales'," + groupId + "," + reportId + ",'" + groupNameJs + "');" });
            buttons.Add(new ButtonModel { Name = "btnReceivePayment", DisplayText = Localizer.T(Html, "billing-report", "Receipts"), Onclick = "BillingReport.Payments(this," + 4 + "," + 16 + ",'Receipts'," + groupId + "," + reportId + ",'" + groupNameJs + "');" });

            // The funds and billing-settings buttons appear only when user billing is enabled in
            // the session; the manual invoice item button is added after them in either case.
            if (SessionObjects.UserBillingEnabled)
            {
                buttons.Add(new ButtonModel { Name = "btnRegisterPayment", DisplayText = Localizer.T(Html, "billing-report", "AddFunds"), Onclick = "BillingReport.RegisterPayment(this);" });
                buttons.Add(new ButtonModel { Name = "btnUserBillingSettings", DisplayText = Localizer.T(Html, "user-manager", "BillingSettings"), Onclick = "User.UserBillingSettings(this);" });
            }
            buttons.Add(new ButtonModel { Name = "btnGenerateManualInvoiceItem", DisplayText = Localizer.T(Html, "billing-report", "AddManualInvoiceItem"), Onclick = "BillingReport.GenerateManualInvoiceItem(this);" });

            WriteLiteral("\r\n\r\n");

            // The primary column is keyed on UserId with UserName as its data column; the visible
            // columns bind to the model's preformatted string properties, and money columns are
            // right-aligned.
            Write(Html.Partial(gridType, new GridModel()
            {
                Columns = new List<GridColumns>()
                {
                    new GridColumns(){ IsPrimary = true, ColName = "UserId", DataCols = "UserName" },
                         new GridColumns() {  DisplayName=Localizer.T(Html, "billing-report", "UserName"),ColName = "UserName" },
                                    new GridColumns() {  DisplayName=Localizer.T(Html, "billing-report", "TotalSoldPlans"), ColName = "TotalSoldPlans" ,ColClass = TextAlign.Center},
                                    new GridColumns() {  DisplayName=Localizer.T(Html, "billing-report", "Balance"), ColName = "BalanceString",ColumnType=ColumnTypes.Label ,ColClass = TextAlign.Right},
                                    new GridColumns() { DisplayName=Localizer.T(Html, "billing-report", "DueAmount"), ColName = "TotalDueInvoicesAmountString",ColumnType=ColumnTypes.Label,ColClass = TextAlign.Right},
                                    new GridColumns() {  DisplayName=Localizer.T(Html, "billing-report", "UnbilledAmount"), ColName = "TotalUnbilledAmountString",ColClass = TextAlign.Right},
                                    new GridColumns() { DisplayName=Localizer.T(Html, "billing-report", "CreditLimit"), ColName = "CreditLimitString" ,ColClass = TextAlign.Right},
                },
                Data = new List<object>(Model.BillingReports),
                PostbackUrl = Url.Action("BillingReportList", "Report", new { groupId = groupId, groupName = groupName, reportId = reportId }),
                NoRecordMessage = Localizer.T(Html, "billing-report", "NoRecordFound"),
                Pages = new GridPages()
                {
                    TotalRecords = Model.TotalRecords,
                    CurPage = Model.CurrentPage,
                    PageSize = Model.PageSize
                },

                Buttons = buttons,
                CurSortField = Model.SortBy,
                CurSortOrder = Model.SortOrder
            }));

            // Ends the page output after the grid markup.
            WriteLiteral("\r\n");
        }
    }
}
