/*
 * Sets the switch-plans page title and breadcrumb trail, then renders the ListSwitchPlans child
 * action inside a grid container and binds that grid in script. The model is dynamic, so Title,
 * BredCrums, OwnerId, DisplayName and PlanId are resolved only at run time. A model missing any of
 * them fails at the first use.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "..\..\..\Views\SoldPlan\SwitchPlans.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\..\Views\SoldPlan\SwitchPlans.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 3 "..\..\..\Views\SoldPlan\SwitchPlans.cshtml"
    using BRARENEX.Web.Models.Plan;
    
    #line default
    #line hidden
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    
    public class _Page_Views_SoldPlan_SwitchPlans_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Page_Views_SoldPlan_SwitchPlans_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
WriteLiteral("\r\n");

            
            #line 8 "..\..\..\Views\SoldPlan\SwitchPlans.cshtml"
Model.Title = Localizer.T(Html, "sold-plans", "SwitchPlans");

            
            #line default
            #line hidden
            
            #line 9 "..\..\..\Views\SoldPlan\SwitchPlans.cshtml"
// Only the middle crumb is an HTML link, back to the sold-plans index. The other two are plain
// localized text.
Model.BredCrums = new List<string>() {
    Localizer.T(Html, "sold-plans", "Quick-Link1-ManagePlans"),
    "<a href=\"" + Url.Action("index", "SoldPlan") + "\" class=\"right-pan font\">" + Localizer.T(Html, "sold-plans", "Quick-Link1-SoldPlans") + "</a>" ,
    Localizer.T(Html, "sold-plans", "Quick-Link1-SwitchPlans")};

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"SwitchPlanGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 17 "..\..\..\Views\SoldPlan\SwitchPlans.cshtml"
// The child action's output is written straight into the container div. Its search model carries
// the owner, display name and plan id taken from this page's model.
Html.RenderAction("ListSwitchPlans", "SoldPlan", new BRARENEX.Web.Models.Plan.PlanSearchModel() { 
                                                         OwnerId = Model.OwnerId ,
                                                         DisplayName = Model.DisplayName ,
                                                         PlanId = Model.PlanId ,
                                                 });

            
            #line default
            #line hidden
// The script comes after the closing div, so the #SwitchPlanGridContainer element already exists
// when jQuery selects it. SwitchPlan and $ must be defined before this point.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    SwitchPlan.BindSwitchPlanGrid($(\"#SwitchPlanGridContain" +
"er\"));\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
