/*
 * Renders the workflow list for one organization as a grid, choosing how much to render from the
 * request. A refreshRow query flag selects a single-row redraw; otherwise the current page selects
 * either the full grid or rows only. The chosen partial name, the organization id from ViewBag and
 * the model's workflows, paging and sort values all feed one GridModel. Its PostbackUrl carries
 * the organizationId, so later paging or sorting requests return to ListWorkflows for the same
 * organization.
 */
namespace ASP
{
    #line 1 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
    using System.Web.WebPages.Html;
    
    #line default
    #line hidden
    using System.Web.Helpers;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Skype;

    /// <summary>
    /// The model supplies the workflow rows plus TotalRecords, CurrentPage, PageSize, SortBy and
    /// SortOrder, which all go into the grid below.
    /// </summary>
    public class _Page_Views_SkypeWorkflows_ListWorkflows_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.SkypeWorkflowListModel>
    {
        public _Page_Views_SkypeWorkflows_ListWorkflows_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // The explicit cast throws InvalidCastException if the running application object
                // is not a global_asax.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Decides the partial and organization id first, then writes the grid, so both values must
        /// be in place before Html.Partial runs.
        /// </summary>
        public override void Execute()
        {
            
            #line 17 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
  
    // When the query string has "refreshRow" set to true, only one row is rendered, for updating
    // it in place. Convert.ToBoolean returns false if the value is missing, but throws if the
    // value is present and not "true" or "false".
    var isAjaxCall = Convert.ToBoolean(this.Request.QueryString["refreshRow"]);
            // Every branch below assigns a name, so the empty starting value never reaches
            // Html.Partial.
            string partialName = "";

            if (isAjaxCall)
            {
                // In row-refresh mode the single row is taken from the first workflow in the list.
                // If the list is empty, OneRow is null.
                ViewBag.OneRow = Model.SkypeWorkflows.FirstOrDefault();

                // OneRow is set in ViewBag before the partial is rendered, so it is already stored
                // when the GridColumns partial runs.
                partialName = "GridColumns";
            }
            else
            {
                // Page 1 renders the full grid. Later pages render only rows, which are appended
                // to a grid that is already on the page.
                partialName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
            }
            // The cast throws if ViewBag.OrganizationId was not set to an int by the controller.
            var orgId = (int)ViewBag.OrganizationId;

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n");


            
            #line 38 "..\..\Views\SkypeWorkflows\ListWorkflows.cshtml"
// One GridModel serves all three partials, so columns, buttons and sort state match whether the
// full grid, extra rows or one row is drawn. The primary column's DataCols lists the fields kept
// per row: WorkflowId, IsDisabled, IsAnonymityEnabled and IsFederationEnabled. The Enable/Disable
// button's DisplayText is an expression string with EvalDisplayText set, so its label is chosen
// per row from Obj.IsDisabled: a disabled row shows the Enable text, an active row the Disable
// text. Data is copied into a List<object> because the grid takes untyped rows.
Write(Html.Partial(partialName, new GridModel
   {

       Columns = new List<GridColumns>
       {
        new GridColumns { IsPrimary = true, ColName = "WorkflowId",DataCols="WorkflowId,IsDisabled,IsAnonymityEnabled,IsFederationEnabled" },
        new GridColumns { DisplayName = @Localizer.T(Html,"list-skypeworkflow","WorkflowName"), ColName = "WorkflowName" },
        new GridColumns { DisplayName = @Localizer.T(Html,"list-skypeworkflow","SIPAddress"), ColName = "SIPAddress" },
        new GridColumns { DisplayName = @Localizer.T(Html,"list-skypeworkflow","LineURI"), ColName = "LineURI" },
        new GridColumns { DisplayName = @Localizer.T(Html,"list-skypeworkflow","Status"), ColName = "Status",ColumnType = ColumnTypes.Status }
           },
       Data = new List<object>(Model.SkypeWorkflows),

       PostbackUrl = Url.Action("ListWorkflows", "SkypeWorkflows", new { organizationId = orgId }),

       NoRecordMessage = @Localizer.T(Html, "list-skypeworkflow", "NoRecordFound"),
       Pages = new GridPages
       {
           TotalRecords = Model.TotalRecords,
           CurPage = Model.CurrentPage,
           PageSize = Model.PageSize
       },

       Buttons = new List<ButtonModel>
       {
            new ButtonModel{Name="btnDashboard", DisplayText= @Localizer.T(Html,"list-skypeworkflow","Dashboard"), Onclick="SkypeWorkflows.ShowDashboard(this);",Image="" },

            new ButtonModel {  Name = "btnEnDisable", DisplayText = "Obj.IsDisabled  == true ?  \"" +@Localizer.T(Html,"list-skypeworkflow","Enable")+ "\"  : \"" + @Localizer.T(Html,"list-skypeworkflow","Disable") + "\"", EvalDisplayText = true, Onclick = "SkypeWorkflows.EnDisableWorkflow(this);", Image = "DisableIcon.png" },
            new ButtonModel {  Name = "btnDelete", DisplayText = @Localizer.T(Html,"list-skypeworkflow","Delete"), Onclick = "SkypeWorkflows.DeleteResponseWorkflow(this);", Image = "delete.png" }
       },

       CurSortField = Model.SortBy,
       CurSortOrder = Model.SortOrder
   }));

            
            #line default
            #line hidden
// Only trailing line breaks follow the grid, and nothing else is written after it.
WriteLiteral("\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
