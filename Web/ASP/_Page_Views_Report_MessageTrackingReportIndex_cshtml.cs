#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Web.Mvc.Html;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Razor", "3.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class _Page_Views_Report_MessageTrackingReportIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        
        public _Page_Views_Report_MessageTrackingReportIndex_cshtml()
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


Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "MessageTraceReport");
            Model.BredCrums = new System.Collections.Generic.List<string>() { 
                 BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "Reports") ,
                "<a href=\""+ @Url.Action("DyanmicReportIndex","Report", new {ReportCategoryId = 1})+"\" class=\"right-pan font\">"+BRARENEX.Web.Common.Localizer.T(Html, "menuitem-manager", "enterprisereports")+"</a>",
                BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "MessageTraceReport")};
            
    WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"MessageTraceReportGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

   Html.RenderAction("ListMessageTrackingReport", "Report", new { reportFilter = ViewBag.messageTraceSearchModel as object });

WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    DynamicReport.DynamicReportGrid($(\"#MessageTraceReportGridC" +
"ontainer\"));\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
