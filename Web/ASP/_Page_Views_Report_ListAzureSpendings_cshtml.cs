/*
 * Renders an Azure spending list. It defines the grid columns and an empty button list, and hands
 * them with the model's spending rows to the shared "Grid" partial. It then writes a script that
 * fills the billing date-range and total-cost elements from ViewBag values and the model total.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Common;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Report/ListAzureSpendings.cshtml")]
    public class _Page_Views_Report_ListAzureSpendings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.Office365AzureSpendingListModel> {
        
        public _Page_Views_Report_ListAzureSpendings_cshtml() {
        }
        /// <summary>
        /// Gives the current application object typed as global_asax; the cast throws if the
        /// application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
                // The first column is the primary key, bound to ResourceId with no header. The
                // other columns pair a localized header with a model property name. PercentUsed
                // gets the ExtraSmall screen-resolution class.
                List<BRARENEX.Web.Models.Shared.GridColumns> dataColumns = new List<BRARENEX.Web.Models.Shared.GridColumns>{
                new BRARENEX.Web.Models.Shared.GridColumns{IsPrimary = true, ColName="ResourceId", DataCols="ResourceId"},
                new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = @Localizer.T(Html, "azure-spending-report", "Customer"), ColName = "ResourceName" },
                new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = @Localizer.T(Html, "azure-spending-report", "MonthlyBudget"), ColName = "BudgetAmount" },
                new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = @Localizer.T(Html, "azure-spending-report", "CurrentEstimate"), ColName = "TotalCost" },
                new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = @Localizer.T(Html, "azure-spending-report", "PercentageUsed"), ColName = "PercentUsed", ColClass = BRARENEX.Web.Common.Enums.ScreenResolution.ExtraSmall },
                };


                // Stays empty, so the grid gets no action buttons.
                List<BRARENEX.Web.Models.Shared.ButtonModel> buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>();
            
            WriteLiteral("\r\n\r\n");
            // The spending rows are copied into a List<Object> for Data. PostbackUrl appends the
            // role as a query string, so ServerRoleId 5 adds "?serverRoleId=5" to the action URL.
            Write(Html.Partial("Grid", new BRARENEX.Web.Models.Shared.GridModel
       {
           Columns = dataColumns,
           Data = new List<Object>(Model.AzureSpending),
           PostbackUrl = Url.Action("ListAllAzureSpendings", "Report") + "?serverRoleId=" + Model.ServerRoleId,
           NoRecordMessage = @Localizer.T(Html, "azure-spending-report", "NoSpendingFound"),
           Buttons = buttons
       }));
            // The start date text joins month, day and a dash: month "Jan" and day 3 produce
            // .text("Jan " + "3" + " - "), which shows "Jan 3 - ".
            WriteLiteral("\r\n\r\n<script>\r\n    $('#azure_billing_start_date').text(\"");
            Write(ViewBag.StartMonth);
            WriteLiteral(" \" + \"");
            Write(ViewBag.StartDay);
            WriteLiteral("\" + \" - \");");
            // The end date follows the same pattern without the dash, so "Feb" and 2 show "Feb 2".
            WriteLiteral("\r\n    $(\'#azure_billing_end_date\').text(\"");
            Write(ViewBag.EndMonth);
            WriteLiteral(" \" + \"");
            Write(ViewBag.EndDay);
            WriteLiteral("\");\r\n    $(\'#azure_billing_total_cost\').text(\"");
            // The total is placed inside a script string literal, so the page shows the text form
            // of TotalCost as written on the server.
            Write(Model.TotalCost);
            WriteLiteral("\".toString());\r\n</script>\r\n\r\n\r\n");
        }
    }
}
#pragma warning restore 1591
