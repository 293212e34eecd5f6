#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Organizations;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Areas\Report\Views\Report\InActiveMailboxReportIndex.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using Microsoft.CSharp.RuntimeBinder;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Report/InActiveMailboxReportIndex.cshtml")]
    public class _Page_Views_Report_InActiveMailboxReportIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Report_InActiveMailboxReportIndex_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 2 "..\..\Areas\Report\Views\Report\InActiveMailboxReportIndex.cshtml"
  
    Model.Title = Localizer.T(Html,"dynamic-reports","InActiveMailboxReport");
    Model.BredCrums = new List<string> 
                {
                Localizer.T(Html,"dynamic-reports","Reports"), 
                "<a href=\"" + @Url.Action("DyanmicReportIndex", "Report", new
                                                { Area = 1 }) + "\" class=\"right-pan font\">" + 
        @Localizer.T(Html,"menuitem-manager","enterprisereports")+"</a>",
                Localizer.T(Html,"dynamic-reports","InActiveMailboxReport")
        
                 };

#line default
#line hidden

WriteLiteral("\r\n");

            
            #line 15 "..\..\Areas\Report\Views\Report\InActiveMailboxReportIndex.cshtml"
 
            
            
            #line default
            #line hidden
            
            #line 15 "..\..\Areas\Report\Views\Report\InActiveMailboxReportIndex.cshtml"
  
  
    DefineSection("ListButtons", () =>
    {

            
            #line default
            #line hidden
WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs norec-hidden\"");

WriteLiteral(" id=\"downloadreport\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 654), Tuple.Create("\"", 753)
            
            #line 19 "..\..\Areas\Report\Views\Report\InActiveMailboxReportIndex.cshtml"
, Tuple.Create(Tuple.Create("", 664), Tuple.Create("DynamicReport.DownloadInActiveMailboxReport(\'", 664), true)
            
            #line 19 "..\..\Areas\Report\Views\Report\InActiveMailboxReportIndex.cshtml"
      , Tuple.Create(Tuple.Create("", 709), Tuple.Create<System.Object, System.Int32>(@ViewBag.Days
            
            #line default
            #line hidden
, 709), false)
, Tuple.Create(Tuple.Create("", 722), Tuple.Create("\',\'", 722), true)
            
            #line 19 "..\..\Areas\Report\Views\Report\InActiveMailboxReportIndex.cshtml"
                                       , Tuple.Create(Tuple.Create("", 725), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(Convert.ToString((object)@ViewBag.OrganizationName))
            
            #line default
            #line hidden
, 725), false)
, Tuple.Create(Tuple.Create("", 750), Tuple.Create("\');", 750), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-download\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 19 "..\..\Areas\Report\Views\Report\InActiveMailboxReportIndex.cshtml"
                                                                                                                                                    Write(Localizer.T(Html,"dynamic-reports", "Download"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n");

    });

            
            #line default
            #line hidden
WriteLiteral("<div");

WriteLiteral(" id=\"InActiveMailboxReportGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

            
            #line 24 "..\..\Areas\Report\Views\Report\InActiveMailboxReportIndex.cshtml"
      Html.RenderAction("ListInActiveMailboxReport", "Report", new { reportModel   = @ViewBag.InactiveUserList });

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    DynamicReport.DynamicReportGrid($(\"#InActiveMailboxReportGridContainer\"));\r" +
"\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
