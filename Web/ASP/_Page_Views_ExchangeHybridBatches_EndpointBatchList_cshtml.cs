/*
 * Renders the migration batches of an Exchange hybrid endpoint as a grid with per-row action
 * buttons, or a single row when refreshRow is set. Execute takes the organization id, server role
 * id, endpoint id and name from ViewBag, picks the partial, and builds one GridModel. Its route
 * values and button scripts all draw on those ViewBag values. All four must be in ViewBag before
 * the view runs, since they are read as dynamic values and concatenated into script text and URLs.
 */
namespace ASP {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Xml.Linq;
    
    
    /// <summary>
    /// Typed view over MigrationBatchListModel. Only its MigrationBatches list is read, and it must
    /// not be null, because FirstOrDefault and the List&lt;object&gt; copy both throw on null.
    /// </summary>
    public class _Page_Views_ExchangeHybridBatches_EndpointBatchList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ExchangeHybrid.MigrationBatchListModel> {
        
        public _Page_Views_ExchangeHybridBatches_EndpointBatchList_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                // Throws InvalidCastException when the running application is not a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 2 "..\..\Views\ExchangeHybridBatches\EndpointBatchList.cshtml"
           
            // The organization id is passed to the Users button script under the name batchId,
            // together with the server role id and endpoint id.
            var batchId = ViewBag.O365OrganizationId;
            // With O365OrganizationId 7, ExchangeServerRoleId 3 and EndpointId 12, the Users
            // button runs EndpointBatch.ListUsers(this,7,3,12); and the Complete button runs
            // EndpointBatch.Complete(this,3);.
            var serverRoleId = ViewBag.ExchangeServerRoleId;

            // A missing refreshRow parameter converts to false, so the full grid renders by
            // default; a value that is neither empty nor "true"/"false" makes Convert.ToBoolean
            // throw a FormatException.
            bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);

            // One of the branches below always reassigns this, so the empty start value never
            // reaches Html.Partial.
            var gridPartailView = "";
            if (refreshRow)
            {
                // Only the first batch is rendered when refreshRow is set, so the caller is
                // expected to send a model holding just the row being refreshed; an empty list
                // leaves OneRow null.
                ViewBag.OneRow = Model.MigrationBatches.FirstOrDefault();
                // A single-row refresh renders only the column cells through "GridColumns", while
                // a full load renders the whole "Grid" partial with its header and buttons.
                gridPartailView = "GridColumns";
            }
            else
            {
                // Grid is used for every request without refreshRow. With no Pages set on the
                // model, there is no paged GridRows branch here.
                gridPartailView = "Grid";
            }
            
            #line default
            #line hidden
            // Line breaks and indentation are written ahead of the grid markup on both paths.
            WriteLiteral("\r\n\r\n");
            WriteLiteral("    ");
            
            #line 24 "..\..\Views\ExchangeHybridBatches\EndpointBatchList.cshtml"
    // Identity is the row key. Through DataCols it carries the creation, schedule, sync and
    // endpoint fields with each row, beyond the eight visible columns, and it is shown again as
    // Name. The four count columns join the Right alignment value and the Small resolution value
    // in one ColClass. Details, Users and Remove carry no ShowIf condition, while Resume's
    // condition is ShowResumeOption and Complete's is ShowCompleteOption above zero. PostbackUrl
    // repeats all four ViewBag values so grid requests return for the same endpoint and
    // organization.
    Write(Html.Partial(gridPartailView
         , new BRARENEX.Web.Models.Shared.GridModel
         {
             Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>()
              {
                  new BRARENEX.Web.Models.Shared.GridColumns {IsPrimary=true, ColName="Identity", DataCols = "Identity,CreatedBy,CreationDateTime,StartDateTime,CompleteAfter,InitialSyncDateTime,InitialSyncDuration,LastSyncedTime,SourceEndPoint,TargetEndPoint,IsOffBoarding" },
                  new BRARENEX.Web.Models.Shared.GridColumns (){ DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Name"), ColName="Identity", ColClass= BRARENEX.Web.Common.Enums.ScreenResolution.Medium },
                  new BRARENEX.Web.Models.Shared.GridColumns (){ DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Status"), ColName="Status", ColClass= BRARENEX.Web.Common.Enums.ScreenResolution.Medium},
                  new BRARENEX.Web.Models.Shared.GridColumns (){ DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Owner"), ColName="OwnerName", ColClass= BRARENEX.Web.Common.Enums.ScreenResolution.Medium},
                  new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "BatchDirection"), ColName="BatchDirection", ColumnType=BRARENEX.Web.Models.Shared.ColumnTypes.Localization},
                  new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Total"), ColName="TotalCount", ColClass= BRARENEX.Web.Common.Enums.TextAlign.Right + BRARENEX.Web.Common.Enums.ScreenResolution.Small},
                  new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Synced"), ColName="SyncedCount", ColClass= BRARENEX.Web.Common.Enums.TextAlign.Right + BRARENEX.Web.Common.Enums.ScreenResolution.Small},
                  new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Finalized"), ColName="FinalizedCount", ColClass= BRARENEX.Web.Common.Enums.TextAlign.Right + BRARENEX.Web.Common.Enums.ScreenResolution.Small},
                  new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Failed"), ColName="FailedCount", ColClass= BRARENEX.Web.Common.Enums.TextAlign.Right + BRARENEX.Web.Common.Enums.ScreenResolution.Small},
              }
                  ,
             Data = new List<object>(Model.MigrationBatches),
             PostbackUrl = Url.Action("EndpointBatchList", "ExchangeHybridBatches", new { EndpointId = ViewBag.EndpointId, Name=ViewBag.Name, O365OrganizationId = ViewBag.O365OrganizationId, ExchangeServerRoleId = ViewBag.ExchangeServerRoleId }),
               NoRecordMessage = BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "NoRecordFound")
         ,
             Buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>() 
             {
                 new BRARENEX.Web.Models.Shared.ButtonModel(){ Name="btnDetails", DisplayText= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Details"), Onclick="EndpointBatch.Details(this);", Image="" },
                 new BRARENEX.Web.Models.Shared.ButtonModel(){ Name="btnUsers", DisplayText= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Users"), Onclick = "EndpointBatch.ListUsers(this,"+ batchId +","+ serverRoleId +","+ ViewBag.EndpointId + "); ", Image="" },
                 new BRARENEX.Web.Models.Shared.ButtonModel(){ Name="btnStart", DisplayText= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Resume"), Onclick="EndpointBatch.Start(this);", ShowIf="Obj.ShowResumeOption",Image="" },
                 new BRARENEX.Web.Models.Shared.ButtonModel(){ Name="btnComplete", DisplayText= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Complete"), Onclick= "EndpointBatch.Complete(this," + serverRoleId + ");",  ShowIf="Obj.ShowCompleteOption > 0" ,Image="" },
                 new BRARENEX.Web.Models.Shared.ButtonModel(){ Name="btnRemove", DisplayText= BRARENEX.Web.Common.Localizer.T(Html, "list-endpoint-batch", "Remove"), Onclick="EndpointBatch.Remove(this);" ,Image="" }
             }
         }));
            
            #line default
            #line hidden
            // A closing line break follows the grid on both the full and single-row paths.
            WriteLiteral("\r\n");
        }
    }
}
