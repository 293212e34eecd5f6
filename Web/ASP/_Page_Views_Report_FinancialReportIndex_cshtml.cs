namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web;
    using BRARENEX.Web.Models;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    
    #line 2 "..\..\Views\Report\FinancialReportIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Report\FinancialReportIndex.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Report\FinancialReportIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Report\FinancialReportIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Report\FinancialReportIndex.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Report\FinancialReportIndex.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Report\FinancialReportIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Report\FinancialReportIndex.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Report\FinancialReportIndex.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Report\FinancialReportIndex.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Report\FinancialReportIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Report\FinancialReportIndex.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Report\FinancialReportIndex.cshtml"
    
    #line default
    #line hidden
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Report/FinancialReportIndex.cshtml")]
    public class _Page_Views_Report_FinancialReportIndex_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {
        public _Page_Views_Report_FinancialReportIndex_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 3 "..\..\Views\Report\FinancialReportIndex.cshtml"
            
            #line default
            #line hidden
            
            #line 3 "..\..\Views\Report\FinancialReportIndex.cshtml"
            
  
            Model.Title = Localizer.T(Html, "dynamic-reports", "FinancialReport");
            Model.BredCrums = new List<string> { Localizer.T(Html, "dynamic-reports", "Reports"), "<a href=\"" + Url.Action("DyanmicReportIndex", "Report", new { id = 1 }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "menuitem-manager", "enterprisereports") + "</a>", Localizer.T(Html, "dynamic-reports", "FinancialReport") };
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 10 "..\..\Views\Report\FinancialReportIndex.cshtml"
 DefineSection("ListButtons", () => {

// The organization form (ViewFinancialReport) shows the report of the organization chosen in this screen's report's place.
WriteLiteral("\r\n    <button type=\"button\" class=\"btn btn-primary btn-xs\" onclick=\"DynamicReport.ViewFinancialReport(this);\"><i class=\"fa fa-building\"></i>&nbsp;&nbsp;");
Write(Localizer.T(Html, "dynamic-reports", "OrganizationName"));
WriteLiteral("</button>");

WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs norec-hidden\"");

WriteLiteral(" id=\"downloadreport\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 644), Tuple.Create("\"", 757)
, Tuple.Create(Tuple.Create("", 654), Tuple.Create("DynamicReport.DownloadFinancialReport(\'", 654), true)
            
            #line 11 "..\..\Views\Report\FinancialReportIndex.cshtml"
, Tuple.Create(Tuple.Create("", 693), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(Convert.ToString((object)ViewBag.Form))
            
            #line default
            #line hidden
, 693), false)
, Tuple.Create(Tuple.Create("", 706), Tuple.Create("\',", 706), true)
, Tuple.Create(Tuple.Create(" ", 708), Tuple.Create("\'", 709), true)
, Tuple.Create(Tuple.Create("", 710), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(Convert.ToString((object)ViewBag.OrganizationId))
            
            #line default
            #line hidden
, 710), false)
, Tuple.Create(Tuple.Create("", 733), Tuple.Create("\',", 733), true)
, Tuple.Create(Tuple.Create(" ", 735), Tuple.Create("\'", 736), true)
, Tuple.Create(Tuple.Create("", 737), Tuple.Create<System.Object, System.Int32>(ViewBag.Currency
            
            #line default
            #line hidden
, 737), false)
, Tuple.Create(Tuple.Create("", 754), Tuple.Create("\');", 754), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-download\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 11 "..\..\Views\Report\FinancialReportIndex.cshtml"
                                                                                                                                                                                                                                                               Write(Localizer.T(Html, "dynamic-reports", "Download"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n");

});

            
            #line default
            #line hidden
// The target of the organization form's answer (this view without the page), held by the page only.
var formTarget = !Request.IsAjaxRequest();
if (formTarget) { WriteLiteral("<div id=\"ViewFinancialReport\">\r\n"); }
WriteLiteral("<div");

WriteLiteral(" id=\"FinancialReportGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

            
            #line 14 "..\..\Views\Report\FinancialReportIndex.cshtml"
Html.RenderAction("ListFinancialReport", "Report", new { form = ViewBag.FinancialReportResults });

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    DynamicReport.DynamicReportGrid($(\"#FinancialReportGridConta" +
"iner\"));\r\n</script>\r\n");
if (formTarget) { WriteLiteral("</div>\r\n"); }

        }
    }
}
#pragma warning restore 1591
