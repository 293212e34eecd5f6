/*
 * Renders the billing filter reports page for one group. Execute first sets the title and
 * breadcrumbs on the shared TemplateModel. It then writes a wrapper div and, inside it, the output
 * of the Report controller's BillingFilterReports action, passing the group id and name read from
 * ViewBag.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\Views\Report\BillingFilterReportsIndex.cshtml"
    using BRARENEX.Web.Common;
    
    #line 3 "..\..\Views\Report\BillingFilterReportsIndex.cshtml"
    
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Report\BillingFilterReportsIndex.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    public class _Page_Views_Report_BillingFilterReportsIndex_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {
#line hidden

        /// <summary>
        /// Casts the running application object to global_asax; a direct cast like this throws if
        /// that object is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public _Page_Views_Report_BillingFilterReportsIndex_cshtml()
        {
        }
        public override void Execute()
        {
            
            #line 2 "..\..\Views\Report\BillingFilterReportsIndex.cshtml"
  

      // The title is the localized "View" text, a space, then ViewBag.GroupName, so a group named
      // Retail gives "View Retail" in English.
      Model.Title = Localizer.T(Html, "dynamic-reports", "View") + " " + ViewBag.GroupName;
      // The fallbacks mean the child action gets GroupId 0 and an empty GroupName when ViewBag
      // lacks them, instead of nulls.
      var routeValues = new { GroupId = ViewBag.GroupId ?? 0, GroupName = ViewBag.GroupName ?? "" };
      string GroupName = "ReportBillingFilterReportsIndex";
      // Breadcrumbs come from a fixed page key, not from the group name in ViewBag; this local
      // only shares that name.
      Model.BredCrums = BillingBCManager.GetBC(GroupName, false);

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral("  class=\"wrapper wrapper-content animated fadeInRight\"");

WriteLiteral(">\r\n\r\n    ");

WriteLiteral("\r\n");

            
            #line 13 "..\..\Views\Report\BillingFilterReportsIndex.cshtml"
// RenderAction writes the child action's markup straight into the response here, so it lands
// inside the wrapper div.
Html.RenderAction("BillingFilterReports", "Report", routeValues);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n</div>");

        }
    }
}
#pragma warning restore 1591
