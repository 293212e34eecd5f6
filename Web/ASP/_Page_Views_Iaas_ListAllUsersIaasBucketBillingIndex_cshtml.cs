 /*
  * Renders the page that lists users' IaaS bucket billing, on the layout's TemplateModel. Execute
  * first turns the controller's top-button menu items into a multi-button breadcrumb and sets the
  * page title and breadcrumbs on the model. It then defines a simple search section with a
  * user-name box and an advanced section with a billing date range defaulting to the current
  * month. Last, it renders the grid from a child action into a container and binds that container
  * with client script.
  */
 #pragma warning disable 1591
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Dynamic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    #pragma warning disable 1591
    
    using System;
    
    using System.Collections.Generic;
    
    using System.Linq;
    
    
    using BRARENEX.Web;
    
    using BRARENEX.Web.Common;
    
    using BRARENEX.Web.Common.Helpers;
    
    using BRARENEX.Web.Models;
    
    
    
    
    
    
    
    
    
    
    
    
    
    using BRARENEX.Web.Models.Shared;
    
    
    
    
    using BRARENEX.Web.Models.User;
    
    
    using System.Web;
    
    using System.Web.Helpers;
    
    using System.Web.Security;
    
    using System.Web.UI;
    
    using System.Web.WebPages;
    
    using System.Web.WebPages.Html;
    

    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Iaas/ListAllUsersIaasBucketBillingIndex.cshtml")]
    public class _Page_Views_Iaas_ListAllUsersIaasBucketBillingIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {
public _Page_Views_Iaas_ListAllUsersIaasBucketBillingIndex_cshtml() {
}
/// <summary>
/// Casts the running HTTP application to global_asax, so an application of any other type throws
/// InvalidCastException here.
/// </summary>
protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
public override void Execute() {
            

// ViewBag.TopButtons must be an IList<MenuItemModel>: another type fails the cast, and null fails
// in Select. Each item's SystemName is used as the key for its localized label under
// "menuitem-manager".
List<MultiBCModel> multiBC = ((IList<MenuItemModel>)ViewBag.TopButtons).Select(i => new MultiBCModel
{
    Url = i.Url,
    Display = Html.T("menuitem-manager", i.SystemName),
    CssClasses = i.CssClasses,
}).ToList();

Model.Title = Html.T("iaas-billing", "TH-UserListing");

// Three breadcrumb entries in this order: a localized label, a raw HTML link to the QuotaReports
// action of the report controller, and the multi-button breadcrumb built from the top buttons.
Model.BredCrums = new List<string>
{
    Html.T("iaas-billing", "Quick-Link2-IaasBucketBilling"),
    @"<a href=""" + Url.Action("QuotaReports", "report") + @""" class=""right-pan font"">" + Html.T("quota-report", "Quick-Link1-QuotaReports") + @"</a>",
    SharedHelpers.RenderMultiBC(multiBC, Html.T("iaas-billing", "Quick-Link1-IaasBucketBilling"), true),
};
    
    WriteLiteral("\r\n\r\n\r\n");

            
 // Focusing the UserName box calls Layout.ShowHideAdvSearch with 2, which ties this box to the
 // advanced search section below.
 DefineSection("SimpleSearchSection", () =>
{
    
    WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 1037), Tuple.Create("\"", 1092)
            
, Tuple.Create(Tuple.Create("", 1051), Tuple.Create<System.Object, System.Int32>(Html.T("iaas-billing", "SearchUserName")
            
, 1051), false)
);

WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"UserName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"UserName\"");

WriteLiteral(">\r\n");

});

            
WriteLiteral("\r\n");

            
 // Holds the BillingStartDate and BillingEndDate pickers, whose names are the fields the advanced
 // search posts.
 DefineSection("AdvSearchSection", () =>
 {
    
    WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-2 control-label form-label-hc\"");

WriteLiteral(">");

            
                                                        Write(Html.T("iaas-billing", "SelectRang"));

            
WriteLiteral("</div>\r\n            <div");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
           // The start date is day 1 of the current month, with the time dropped.
           Write(Html.DatePicker("BillingStartDate", new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).Date.ToHCDateString()));

            
WriteLiteral("\r\n                <span");

WriteLiteral(" style=\"position: absolute;margin-left: 192px;font-size: 13px;margin-top: -26px;\"");

WriteLiteral(">to</span>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
           // The end date is the first of the month, plus one month, minus one day, which gives
           // the month's last day. For example, in a 30-day month it is day 30, and in a leap-year
           // February it is the 29th.
           Write(Html.DatePicker("BillingEndDate", new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1).Date.ToHCDateString()));

            
WriteLiteral("\r\n            </div>\r\n    </div>\r\n\r\n\r\n");

});

            
WriteLiteral("\r\n\r\n\r\n<div");

WriteLiteral(" id=\"IaasBucketConfigGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
// The child action's output is written inline, so the grid comes with the first page load.
Html.RenderAction("ListAllUsersIaasBucketBilling", "Iaas");

            
// This script runs after the container markup exists, and it finds the container by the same id
// written above.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    Iaas.BindIaasBucketConfigGrid($(\"#IaasBucketConfigGridContainer\"));\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
