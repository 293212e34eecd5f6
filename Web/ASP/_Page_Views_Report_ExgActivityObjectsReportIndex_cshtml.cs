namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using BRARENEX.Web;
    using BRARENEX.Web.Models.Exchange;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.AspNet.Razor.Tools", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Report/ExgActivityObjectsReportIndex.cshtml")]
    public class _Page_Views_Report_ExgActivityObjectsReportIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {
        
        public _Page_Views_Report_ExgActivityObjectsReportIndex_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            Model.Title = Localizer.T(Html, "dynamic-reports", "ExchangeReport");
            
            #line 770 "..\..\App_Web_x5qr03g4\46\Views\Report\lib\..\..\ExgActivityObjectsReportIndex.cshtml"
        Model.BredCrums = new List<string>{
            Localizer.T(Html, "dynamic-reports", "Reports")
            ,"<a href=\"" + Url.Action("DyanmicReportIndex","Report",new{groupId=@ViewBag.GroupId, reportGroup=@ViewBag.ReportGroup}) + "\" class=\"right-pan font\">" + @ViewBag.ReportGroup + "</a>"
            ,Localizer.T(Html, "dynamic-reports", "ExchangeReport")
            };

#line default
#line hidden
            WriteLiteral("\r\n<div");
            WriteLiteral(" id=\"ExgGridContainer\"");
            WriteLiteral(" class=\"GridContainer\"");
            WriteLiteral(" data-reload=\"1\"");
            WriteLiteral(">\r\n\r\n");
            
            #line 776 "..\..\App_Web_x5qr03g4\46\Views\Report\lib\..\..\ExgActivityObjectsReportIndex.cshtml"
                Html.RenderAction("ExgActivityObjectsReport", "Report", new { headerLink = "AddExgMailbox" });

#line default
#line hidden
            WriteLiteral("\r\n</div>\r\n<script>\r\n    DynamicReport.DynamicReportGrid($(\"#ExgGridContainer\"));\r\n" +
"</script>\r\n");
        }
    }
}
#pragma warning restore 1591
