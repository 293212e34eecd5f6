/*
 * Two Razor view pages render a paged, sortable list of plans by filling a GridModel and handing
 * it to a shared grid partial view. Each page first reads the refreshRow query-string flag to pick
 * that partial. A refresh uses "GridColumns" and puts the first plan in ViewBag.OneRow. Otherwise
 * page 1 uses "Grid" and later pages use "GridRows". The two pages differ only in the columns,
 * buttons and postback action they pass.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Linq;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.WebPages;

	/// <summary>
	/// Lists plans to choose for import: each row gets a checkbox named "plans", and
	/// double-clicking a row calls the same details handler as the single button.
	/// </summary>
	public class _Page_Views_Plan_ListImportPlans_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.PlansModel> {

		public _Page_Views_Plan_ListImportPlans_cshtml() {
		}
		/// <summary>
		/// Casts the request's application object to global_asax, so an application of any other
		/// type throws InvalidCastException here.
		/// </summary>
		protected global_asax ApplicationInstance {
			get {
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}
		public override void Execute() {

			// Convert.ToBoolean returns false for a missing (null) parameter, so a plain request
			// takes the full-grid branch. "true" in any letter case gives true, and a value such
			// as "1" or "yes" throws FormatException.
			bool refreshRow=Convert.ToBoolean(Request.QueryString["refreshRow"]);
    		   			string currentGrid="";    
    		   			if(refreshRow){
                            // Only the first plan is kept for the single-row refresh; with no
                            // plans this stores null.
                            ViewBag.OneRow=Model.Plans.FirstOrDefault();
        		   			currentGrid="GridColumns";
        			   	}
        			   	else
        			   	{
    		   		   			// Example: CurrentPage 1 gives "Grid" and CurrentPage 3 gives
    		   		   			// "GridRows". A value of 0 or below also gives "Grid".
    		   		   			currentGrid=(Model.CurrentPage>1?"GridRows":"Grid");
						}   
WriteLiteral("\r\n\r\n\r\n");

// The List<dynamic> constructor copies Model.Plans into a new list and throws
// ArgumentNullException if Plans is null. PostbackUrl points back at this same action, so paging
// and sorting requests come back through this view.
Write(Html.Partial(currentGrid, new BRARENEX.Web.Models.Shared.GridModel
{
    Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>
    {
        new BRARENEX.Web.Models.Shared.GridColumns
        {
            // The primary column is keyed on PlanId and lists only PlanId in DataCols, while the
            // ListPlans page also lists DisplayName.
            IsPrimary=true,
            ColName="PlanId",
			DataCols="PlanId"
        },
        new BRARENEX.Web.Models.Shared.GridColumns
        {
            DisplayName =  BRARENEX.Web.Common.Localizer.T(Html,"plan-mgr","PlanName"),
            ColName = "DisplayName"
        },
        new BRARENEX.Web.Models.Shared.GridColumns
        {
            DisplayName =  BRARENEX.Web.Common.Localizer.T(Html,"plan-mgr","SelecttoImport"),
            ColName = "PlanId",
            CustomHtml = "<input value='PlanId'name='plans' type='checkbox'>"
        },
    },
    Data = new List<dynamic>(Model.Plans),
    PostbackUrl = Url.Action("ListImportPlans", "Plan"),

    NoRecordMessage = BRARENEX.Web.Common.Localizer.T(Html,"plan-mgr","NoRecordFound"),

    RowDbClick = @"Plan.ShowDetails(this); ",
    Pages = new BRARENEX.Web.Models.Shared.GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
    Buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>
           {
               new BRARENEX.Web.Models.Shared.ButtonModel
               {
                   // Calls the same client handler as RowDbClick, so the button and a row
                   // double-click do the same thing.
                   Name = "btnViewPlan",
                   DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "plan-mgr", "ViewPlan"),
                   Onclick = "Plan.ShowDetails(this);"
               }
           }
})
);

WriteLiteral("\r\n");

		}
}
	/// <summary>
	/// Manages the full plan list with the same grid-selection logic as the import page, but with
	/// more columns and row actions and without a double-click handler.
	/// </summary>
	public class _Page_Views_Plan_ListPlans_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.PlansModel> {

		public _Page_Views_Plan_ListPlans_cshtml() {
		}
		protected global_asax ApplicationInstance {
			get {
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}
		public override void Execute() {

			// Same parsing as the import page: an absent flag means false, and a value that is not
			// a boolean string throws.
			bool refreshRow=Convert.ToBoolean(Request.QueryString["refreshRow"]);
    		   			string currentGrid="";    
    		   			if(refreshRow){
                            ViewBag.OneRow=Model.Plans.FirstOrDefault();
        		   			currentGrid="GridColumns";
        			   	}
        			   	else
        			   	{
    		   		   			// Page 2 onward uses the "GridRows" partial, and page 1 or lower
    		   		   			// uses "Grid".
    		   		   			currentGrid=(Model.CurrentPage>1?"GridRows":"Grid");
						}   
WriteLiteral("\r\n\r\n\r\n");

Write(Html.Partial(currentGrid, new BRARENEX.Web.Models.Shared.GridModel
{
    Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>
    {
        new BRARENEX.Web.Models.Shared.GridColumns
        {
            // DataCols names both PlanId and DisplayName for the primary column.
            IsPrimary=true,
            ColName="PlanId",
			DataCols="PlanId,DisplayName"
        },
        new BRARENEX.Web.Models.Shared.GridColumns
        {
            DisplayName =  BRARENEX.Web.Common.Localizer.T(Html,"plan-mgr","PlanName"),
            ColName = "DisplayName"
        },
        new BRARENEX.Web.Models.Shared.GridColumns
        {
            DisplayName =  BRARENEX.Web.Common.Localizer.T(Html,"plan-mgr","TotalSoldInstances"),
            ColName = "SoldInstancesString",
            ColumnType=BRARENEX.Web.Models.Shared.ColumnTypes.CurrencyColumn,
			ColClass=BRARENEX.Web.Common.Enums.ScreenResolution.ExtraSmall+BRARENEX.Web.Common.Enums.TextAlign.Center
        },
        new BRARENEX.Web.Models.Shared.GridColumns
        {
            DisplayName =  BRARENEX.Web.Common.Localizer.T(Html,"plan-mgr","SelectForComparison"),
            ColName = "PlanId",
            CustomHtml = "<input   class='compare_plan' value='PlanId' name='plans' type='checkbox'>",
			ColClass=BRARENEX.Web.Common.Enums.ScreenResolution.ExtraSmall
        },
        new BRARENEX.Web.Models.Shared.GridColumns
        {
            DisplayName =  BRARENEX.Web.Common.Localizer.T(Html,"plan-mgr","PlanStatus"),
            ColName = "IsAvailableString",
            ColumnType=BRARENEX.Web.Models.Shared.ColumnTypes.CurrencyColumn,
			ColClass=BRARENEX.Web.Common.Enums.ScreenResolution.Small
        }

    },
    Data = new List<dynamic>(Model.Plans),
    PostbackUrl = Url.Action("ListPlans", "Plan"),

    NoRecordMessage = BRARENEX.Web.Common.Localizer.T(Html,"plan-mgr","NoRecordFound"),

    Pages = new BRARENEX.Web.Models.Shared.GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
    Buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>
           {
               new BRARENEX.Web.Models.Shared.ButtonModel
               {
                   // Of the six buttons, only the sell button sets a ShowIf condition, on the
                   // row's IsAvailable value, and only the edit button sets an Image.
                   Name = "btnViewPlan",
                   DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "plan-mgr", "ViewPlan"),
                   Onclick = "Plan.ShowDetails(this);"
               },
               new BRARENEX.Web.Models.Shared.ButtonModel
               {
                   Name = "btnSellPlan",
                   DisplayText =  BRARENEX.Web.Common.Localizer.T(Html,"plan-mgr","SellPlan1"),
                   ShowIf="Obj.IsAvailable==true",
                   Onclick = "Plan.SellPlan(this);"
               },
               new BRARENEX.Web.Models.Shared.ButtonModel
               {
                   Name = "btnEditPlan",
                   DisplayText =  BRARENEX.Web.Common.Localizer.T(Html, "plan-mgr","EditPlan"),
                   Onclick = "Plan.EditPlan(this);",
                   Image = "edit.png"
               },

               new BRARENEX.Web.Models.Shared.ButtonModel
               {
                   Name = "btnCopyPlan",
                   DisplayText =  BRARENEX.Web.Common.Localizer.T(Html,"plan-mgr","CopyPlan"),
                   Onclick = "Plan.CopyPlan(this);"
               },
				new BRARENEX.Web.Models.Shared.ButtonModel
               {
                   Name = "btnCopyPlan",
                   DisplayText =  BRARENEX.Web.Common.Localizer.T(Html,"plan-mgr","SoldInstances"),
                   Onclick = "Plan.ListSoldPlans(this);"
               },
               new BRARENEX.Web.Models.Shared.ButtonModel
               {
                   Name = "btnDelPlan",
                   DisplayText =  BRARENEX.Web.Common.Localizer.T(Html, "plan-mgr","DeletePlan"),
                   Onclick = "Plan.DeletePlan(this);"
               }
           }
})
);

WriteLiteral("\r\n\r\n\r\n");

		}
	}
}
#pragma warning restore 1591
