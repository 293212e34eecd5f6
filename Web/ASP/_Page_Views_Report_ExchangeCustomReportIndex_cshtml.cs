/*
 * Renders the listing page for exchange custom reports. Execute sets a localized title and two
 * localized quick-link breadcrumbs. It then defines a ListButtons section holding an add-report
 * button. Next it emits a grid container, filled by the Report controller's
 * ListExchangeCustomReports action, and an inline script that binds that grid in the browser. The
 * button and the script both rely on a client-side ExchangeReports object. The script finds the
 * grid through the ReportGridContainer id, so that id must stay the same in both places.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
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
    
    #line 2 "..\..\Views\Report\ExchangeCustomReportIndex.cshtml"
    using BRARENEX.Web.Common;
    
    #line 3 "..\..\Views\Report\ExchangeCustomReportIndex.cshtml"
    
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Report\ExchangeCustomReportIndex.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    public class _Page_Views_Report_ExchangeCustomReportIndex_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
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

        public _Page_Views_Report_ExchangeCustomReportIndex_cshtml()
        {
        }
        public override void Execute()
        {
            
            #line 2 "..\..\Views\Report\ExchangeCustomReportIndex.cshtml"
  

      Model.Title = Localizer.T(Html,                                  "List-exgcustomreport","TH-Listing");
      // Unlike a manager lookup, the breadcrumbs here are just a list of two localized link texts.
      List<string> Links = new List<string>() {Localizer.T(Html, "List-exgcustomreport", "Quick-Link1-CustomReport"), Localizer.T(Html, "List-exgcustomreport", "Quick-Link2-CustomReport") };
      Model.BredCrums = Links;
    
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n");

            
            #line 11 "..\..\Views\Report\ExchangeCustomReportIndex.cshtml"
// The lambda is not run here. The layout runs it wherever it renders the ListButtons section, so
// the button appears only if the layout asks for that section.
DefineSection("ListButtons", () =>
    {

WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// string.Format is given no arguments, so the script text passes through unchanged. A click calls
// ExchangeReports.AddExchangeCustomReport with the button element as its argument.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 489), Tuple.Create("\"", 563)
            
            #line 13 "..\..\Views\Report\ExchangeCustomReportIndex.cshtml"
, Tuple.Create(Tuple.Create("", 499), Tuple.Create<System.Object, System.Int32>(string.Format("ExchangeReports.AddExchangeCustomReport(this);")
            
            #line default
            #line hidden
, 499), false)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 13 "..\..\Views\Report\ExchangeCustomReportIndex.cshtml"
                                                                                                                           // Write HTML-encodes the localized button label,
                                                                                                                           // whereas WriteLiteral emits its text as is.
                                                                                                                           Write(Localizer.T(Html, "List-exgcustomreport", "AddReport"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n");

    });

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ReportGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 17 "..\..\Views\Report\ExchangeCustomReportIndex.cshtml"
// The report grid's markup is written into the container by the child action before the binding
// script below appears in the page.
Html.RenderAction("ListExchangeCustomReports", "Report");

            
            #line default
            #line hidden
// The inline script runs as soon as the browser parses it, after the container exists. It needs
// jQuery and ExchangeReports to be loaded earlier on the page.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ExchangeReports.BindReportGrid($(\"#ReportGridContainer\"));\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
