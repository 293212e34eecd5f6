/*
 * Renders a custom report page. It sets the page title and breadcrumb trail on the model, writes a
 * hidden input holding the report id, and defines a ListButtons section with XML and CSV download
 * buttons. It then fills a grid container by running the Report controller's CustomReportList
 * action. The same ViewBag.ReportId feeds the hidden input, both button handlers and that child
 * action, so all of them point at one report. A closing script hands the container to
 * ExchangeReports.BindReportGrid once its markup has been written.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Policy;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Runtime.CompilerServices;
    
    
    #line 3 "..\..\Areas\Report\Views\ExchangeReport\GenerateCustomReport.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Areas\Report\Views\ExchangeReport\GenerateCustomReport.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using System.Collections.Generic;




    using BRARENEX.Web.Common;



    using BRARENEX.Web.Models.Shared;








    using BRARENEX.Web.Models.Shared;


    public class _Page_Views_Report_GenerateCustomReport_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {public _Page_Views_Report_GenerateCustomReport_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // The direct cast throws InvalidCastException if the running application instance
                // is not a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 4 "..\..\Areas\Report\Views\ExchangeReport\GenerateCustomReport.cshtml"
  
    // Title and BredCrums are set on the model before any markup is written, so any code that
    // renders later, such as a layout, can read them.
    Model.Title = @Html.T("List-exgcustomreport","TH-Listing");
    // The list ends with three entries: plain text, an anchor to ExchangeCustomReportIndex, and
    // then ViewBag.ReportName, which is added even when it is null.
    List<string> breadCrum = new List<string>{@Html.T("List-exgcustomreport","Quick-Link1-CustomReport"),
    "<a href=\"" + Url.Action("ExchangeCustomReportIndex", "Report") + "\" class=\"right-pan font\">" + Html.T("List-exgcustomreport","Quick-Link2-CustomReport") + "</a>"};
    breadCrum.Add(ViewBag.ReportName);
    Model.BredCrums = breadCrum;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<input hidden");

WriteLiteral(" id=\"report-id\"");

// The trailing false marks the report id as a dynamic value, which is HTML-encoded when written;
// the true parts are literal text.
WriteAttribute("value", Tuple.Create(" value=\"", 505), Tuple.Create("\"", 530)
            , Tuple.Create(Tuple.Create("", 513), Tuple.Create<System.Object, System.Int32>
            (
            #line 21 "..\..\Areas\Report\Views\ExchangeReport\GenerateCustomReport.cshtml"
               ViewBag.ReportId

            #line default
            #line hidden
            , 513), false)
);

WriteLiteral("/>\r\n\r\n");

            
            #line 22 "..\..\Areas\Report\Views\ExchangeReport\GenerateCustomReport.cshtml"
 
    // The lambda runs only when the layout renders ListButtons, and its buttons appear wherever
    // the layout places that section.
    DefineSection("ListButtons", () => {

            
            #line default
            #line hidden
WriteLiteral("\r\n    ");

WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" name=\"btnSaveXML\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// With a report id of 42, this produces onclick="jQuery.download('report/DownloadXML', 'reportId',
// 42);".
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 866), Tuple.Create("\"", 945)
            , Tuple.Create(Tuple.Create("", 876), Tuple.Create("jQuery.download(\'report/DownloadXML\',", 876), true)
            , Tuple.Create(Tuple.Create(" ", 913), Tuple.Create("\'reportId\',", 914), true)
            , Tuple.Create(Tuple.Create(" ", 925), Tuple.Create<System.Object, System.Int32>(ViewBag.ReportId, 926), false)
            , Tuple.Create(Tuple.Create("", 943), Tuple.Create(");", 943), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-download\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Html.T("add-exgcustomreport","DownloadXML"));

WriteLiteral("</button>\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" name=\"btnSaveCSV\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// This builds the same handler as the XML button, but with the report/DownloadCSV path.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1119), Tuple.Create("\"", 1198)
            , Tuple.Create(Tuple.Create("", 1129), Tuple.Create("jQuery.download(\'report/DownloadCSV\',", 1129), true)
            , Tuple.Create(Tuple.Create(" ", 1166), Tuple.Create("\'reportId\',", 1167), true)
            , Tuple.Create(Tuple.Create(" ", 1178), Tuple.Create<System.Object, System.Int32>(ViewBag.ReportId, 1179), false)
            , Tuple.Create(Tuple.Create("", 1196), Tuple.Create(");", 1196), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-download\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Html.T("add-exgcustomreport","DownloadCSV"));

WriteLiteral("</button>\r\n");

    });

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ReportGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 27 "..\..\Areas\Report\Views\ExchangeReport\GenerateCustomReport.cshtml"
    // The anonymous object gives the route value the name ReportId, and the child action's output
    // is written inside the open container div.
    Html.RenderAction("CustomReportList", "Report", new {  ViewBag.ReportId });
    
            
            #line default
            #line hidden
// The script comes after the container and its grid, so the jQuery selector finds markup that
// already exists.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ExchangeReports.BindReportGrid($(\"#ReportGridContainer\"));\r\n</script>");

        }
    }
}
#pragma warning restore 1591
