/*
 * Renders the user list of an Exchange hybrid migration batch as a grid, or a single row when the
 * request asks for a refresh. Execute reads the refreshRow query flag and the organization id from
 * ViewBag, picks the grid partial, builds a Remove button whose script embeds that id, lists five
 * columns and hands all of it to Html.Partial as one GridModel. A script written after the grid
 * turns on Bootstrap popovers for the rendered markup.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using Ajax = System.Web.Mvc.Ajax;
    using HtmlEncode = System.Security.SecurityElement;

    /// <summary>
    /// Typed view over MigrationUserListModel. Model.MigrationUsers must not be null, because
    /// FirstOrDefault and the List&lt;object&gt; constructor below both throw on a null source.
    /// </summary>
    public class _Page_Views_ExchangeHybridBatches_BatchUsersList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ExchangeHybrid.MigrationUserListModel> {
        public _Page_Views_ExchangeHybridBatches_BatchUsersList_cshtml() {
        }

        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running HttpApplication is not a
                // global_asax.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute() {
            
            #line 4 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
            
            #line default
            #line hidden
            // Convert.ToBoolean returns false for a missing parameter, so a plain request renders
            // the full grid. Text other than true or false throws FormatException.
            bool refreshItem = Convert.ToBoolean(Request.QueryString["refreshRow"]);
            
            #line 5 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
            // Read as a dynamic value from ViewBag and used twice: spliced into the Remove
            // button's script and passed again as a route value in PostbackUrl.
            var O365OrganizationId = ViewBag.O365OrganizationId;
            
            #line default
            #line hidden
            string partialView = "";
            
            
            #line 7 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
            // On the refresh path, ViewBag.OneRow gets the first user, or null on an empty list,
            // and only the GridColumns partial renders. The model sets no Pages, so there is no
            // GridRows branch for later pages.
            if(refreshItem) {
                
            #line default
            #line hidden
            
            #line 8 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
             ViewBag.OneRow = Model.MigrationUsers.FirstOrDefault();
            
            #line default
            #line hidden
            
            #line 9 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
             partialView = "GridColumns";
            
            #line default
            #line hidden
            
            
            #line 10 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
             }
            
            #line default
            #line hidden
            
            
            #line 11 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
            else {
                
            #line default
            #line hidden
            
            #line 12 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
             partialView = "Grid";
            
            #line default
            #line hidden
            
            
            #line 13 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
                }
            
            #line default
            #line hidden
            // The id becomes part of the script text: with O365OrganizationId 42 the button runs
            // EndpointBatch.RemoveBatchUser(this,42);. ShowIf is only a condition string handed to
            // the grid, and it ties Remove to rows whose ShowRemoveOption is above zero.
            List<BRARENEX.Web.Models.Shared.ButtonModel> buttonModel = new List<BRARENEX.Web.Models.Shared.ButtonModel> { new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnDetails", DisplayText = Localizer.T(Html, "batch_users", "Remove"), Onclick = "EndpointBatch.RemoveBatchUser(this,"+ @O365OrganizationId +");", ShowIf = "Obj.ShowRemoveOption > 0", Image = "" } };
            
            #line 26 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
            
            #line default
            #line hidden
            List<BRARENEX.Web.Models.Shared.GridColumns> gridColumns = new List<BRARENEX.Web.Models.Shared.GridColumns>();
            
            #line 27 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
                                 // The primary column is the row key, Username, with ErrorSummary
                                 // carried along as extra row data through DataCols. Unlike the
                                 // visible columns, it has no DisplayName.
                                 gridColumns.Add(new BRARENEX.Web.Models.Shared.GridColumns { IsPrimary = true, ColName = "Username",DataCols= "Username,ErrorSummary" });
            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
      // Columns are added in display order. Username is shown again here as the Identity column.
      gridColumns.Add(new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = Localizer.T(Html, "batch_users", "Identity"), ColName = "Username", ColClass = BRARENEX.Web.Common.Enums.ScreenResolution.Medium});
            
            #line default
            #line hidden
            
            #line 29 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
          // Status is rendered with the HTMLHoverErrorDescription column type. The popover script
          // written after the grid activates any data-toggle="popover" elements in the output.
          gridColumns.Add(new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = Localizer.T(Html, "batch_users", "Status"), ColName = "StatusWithError",ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.HTMLHoverErrorDescription, ColClass = BRARENEX.Web.Common.Enums.ScreenResolution.Medium });
            
            #line default
            #line hidden
            
            #line 30 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
           gridColumns.Add(new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = Localizer.T(Html, "batch_users", "ItemsSynced"), ColName = "SyncedItemCount",ColClass = BRARENEX.Web.Common.Enums.ScreenResolution.Small });
            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\ExchangeHybridBatches\BatchUsersList.cshtml"
            gridColumns.Add(new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = Localizer.T(Html, "batch_users", "ItemsSkipped"), ColName = "SkippedItemCount",ColClass = BRARENEX.Web.Common.Enums.ScreenResolution.Small });
            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n");
            // PostbackUrl keeps Name and O365OrganizationId from ViewBag as route values, so grid
            // requests back to BatchUsersList address the same batch and organization.
            Write(Html.Partial(partialView, new BRARENEX.Web.Models.Shared.GridModel
            {
                Columns = gridColumns,
                Data = new List<object>(Model.MigrationUsers),
                PostbackUrl = Url.Action("BatchUsersList","ExchangeHybridBatches",(new {Name=ViewBag.Name, O365OrganizationId=ViewBag.O365OrganizationId})),
                NoRecordMessage = Localizer.T(Html, "batch_users", "NoRecordFound"),
                Buttons = buttonModel
            }));

            // Written on both the full and the single-row path, after the grid markup, so the
            // popover selector runs against the rendered elements once the document is ready.
            WriteLiteral("\r\n\r\n<script>\r\n$(document).ready(function(){\r\n    $(\'[data-toggle=\"popover\"]\').popover" +
            "();\r\n});\r\n</script>");
        }
        #pragma warning restore 1591
    }
}
