/*
 * Builds the sold-plans grid by assembling column and button definitions and passing them, with
 * the model's plans, paging and sort state, to a shared partial view. A true refreshRow query flag
 * selects a partial that redraws one row, built from the first plan. Otherwise page 1 gets the
 * full grid and later pages get rows only. Sessions with user billing enabled get two extra date
 * columns and an edit button. Each button names a client-side SoldPlan handler that receives the
 * clicked element.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "..\..\..\Views\SoldPlan\ListSoldPlans.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 4 "..\..\..\Views\SoldPlan\ListSoldPlans.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    
    #line 1 "..\..\..\Views\SoldPlan\ListSoldPlans.cshtml"
    using BRARENEX.Web.Models.Plan;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    public class _Page_Views_SoldPlan_ListSoldPlans_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.SoldPlansModel> {
        public _Page_Views_SoldPlan_ListSoldPlans_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
WriteLiteral(" \r\n");



            
            #line 6 "..\..\..\Views\SoldPlan\ListSoldPlans.cshtml"
 
    // A missing refreshRow key gives a null string, which Convert.ToBoolean turns into false. Text
    // other than "true" or "false" in any letter case throws a FormatException.
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string viewType = "";
    if (refreshRow)
    {
        // Holds null if the model has no plans.
        ViewBag.OneRow = Model.SoldPlans.FirstOrDefault();
        viewType = "GridColumns";
    }
    else
    {
        // CurrentPage 3 gives "GridRows" and adds rows to a grid already shown. CurrentPage 1, or
        // 0, gives the full "Grid".
        viewType = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }
    // The primary column's DataCols carry IsDisabled along with the ids and plan name. The
    // Obj.IsDisabled expressions in the enable/disable button and in DisableRow below read that
    // value, so keep them in step with this list.
    List<GridColumns> Columns = new List<GridColumns> { 
                                                        new GridColumns() { IsPrimary=true,ColName= "SoldPlanId",DataCols="SoldPlanId,IsDisabled,PlanId,PlanName"},
                                                        new GridColumns() {DisplayName=Localizer.T(Html, "sold-plans", "PlanNameDateSold"),  ColName ="PlanNameString"},
                                                        new GridColumns() {DisplayName=Localizer.T(Html, "sold-plans", "UserName"), ColName = "UserName" }
                                                    };

    // These two columns follow UserName only when billing is on, so column order differs between
    // billing and non-billing sessions.
    if (SessionObjects.UserBillingEnabled)
    {
        Columns.Add(new GridColumns()
        {
            DisplayName = Localizer.T(Html, "sold-plans", "DueSince"),
            ColName = "DueSinceString",
            ColumnType = ColumnTypes.PlainText,
            ColClass = BRARENEX.Web.Common.Enums.ScreenResolution.ExtraSmall
        });

        Columns.Add(new GridColumns()
        {
            DisplayName = Localizer.T(Html, "sold-plans", "NextBillingDay"),
            ColName = "PaidTillDateString",
            ColumnType = ColumnTypes.PlainText,
            ColClass = BRARENEX.Web.Common.Enums.ScreenResolution.Small
        });



    }
    // View is the only button present in every case. Edit is added only with billing, and the
    // remaining buttons are appended after it.
    List<ButtonModel> Buttons = new List<ButtonModel>() { 
														            new ButtonModel(){ Name ="btnViewPlan" , DisplayText = Localizer.T(Html,"plan-mgr","ViewPlan"), Onclick ="SoldPlan.ShowDetails(this);"},

                                                        };
    if (SessionObjects.UserBillingEnabled)
    {
        Buttons.Add(new ButtonModel() { Name = "btnEditSoldPlan", DisplayText = Localizer.T(Html, "sold-plans", "Edit"), Onclick = "SoldPlan.EditSoldPlan(this);", Image = "Edit.png" });
    }
    // The switch-plan screen of the sale (SoldPlan/SwitchPlans), whose breadcrumbs lead back here.
    Buttons.Add(new ButtonModel() { Name = "btnSwitchPlan", DisplayText = Localizer.T(Html, "sold-plans", "Switch"), Onclick = "SoldPlan.SwitchPlans(this);" });

    // DisplayText is an expression string rather than fixed text, and EvalDisplayText marks it for
    // evaluation per row. The two translations are placed into it as quoted literals. A disabled
    // row shows the Enable text and any other row shows the Disable text.
    Buttons.Add(new ButtonModel() { Name = "btnEnDisableUser", DisplayText = string.Format("Obj.IsDisabled  == true ?  \"{0}\"  : \"{1}\"", Localizer.T(Html, "sold-plans", "Enable"), Localizer.T(Html, "sold-plans", "Disable")), EvalDisplayText = true, Onclick = "SoldPlan.EnDisableSoldPlan(this);", Image = "DisableIcon.png" });
    Buttons.Add(new ButtonModel() { Name = "btnDelSoldPlan", DisplayText = Localizer.T(Html, "sold-plans", "Delete"), Onclick = "SoldPlan.DeleteSoldPlan(this);", Image = "delete.png" });

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 56 "..\..\..\Views\SoldPlan\ListSoldPlans.cshtml"
// SoldPlans is copied into a new List<object> for the grid model. PostbackUrl points back to the
// ListSoldPlans action, and the page and sort values from the model tell the partial where the
// listing currently stands.
Write(Html.Partial(viewType,
            new BRARENEX.Web.Models.Shared.GridModel()
            {
                Columns = Columns,
                Data = new List<object>(Model.SoldPlans),
                PostbackUrl = Url.Action("ListSoldPlans", "SoldPlan"),
                NoRecordMessage = Localizer.T(Html, "sold-plans", "NoRecordFound"),
                DisableRow = "Obj.IsDisabled  == true ",
                Pages = new BRARENEX.Web.Models.Shared.GridPages() { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
                CurSortField = Model.SortBy,
                CurSortOrder = Model.SortOrder,
                Buttons = Buttons
            }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
