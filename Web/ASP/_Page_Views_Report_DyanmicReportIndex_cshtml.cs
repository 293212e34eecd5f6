#pragma warning disable 1591

namespace ASP
{
    #line hidden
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
    using global::System.Configuration;
    using global::System.Web.Configuration;
    
    #line 2 "..\..\Views\Report\DyanmicReportIndex.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web;
    
    #line 3 "..\..\Views\Report\DyanmicReportIndex.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using BRARENEX.Web.Controllers;
    
    #line 4 "..\..\Views\Report\DyanmicReportIndex.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    using Microsoft.CSharp.RuntimeBinder;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Report/DyanmicReportIndex.cshtml")]
    public class _Page_Views_Report_DyanmicReportIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Report_DyanmicReportIndex_cshtml()
        {
        }
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.0.0")]
        public override void Execute()
        {
            
            #line 5 "..\..\Views\Report\DyanmicReportIndex.cshtml"
  
    Model.Title = Localizer.T(Html, "dynamic-reports", "View") + " " + ViewBag.ReportGroup;
	Model.BredCrums = new List<string>() { Localizer.T(Html, "quota-report", "Reports"), ViewBag.ReportGroup };

    
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"wrapper wrapper-content animated fadeInRight\"");

WriteLiteral(">\r\n\r\n    ");

WriteLiteral("\r\n");

            
            #line 15 "..\..\Views\Report\DyanmicReportIndex.cshtml"
        Html.RenderAction("DynamicReports", "Report", new { GroupId = ViewBag.GroupId, ReportGroup = ViewBag.ReportGroup });

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n</div>");

        }
    }
}
#pragma warning restore 1591
