namespace ASP {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web;
    
    
    /// <summary>
    ///_Page_Views_Configuration_BandwidthUsageGraph_cshtml
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Configuration/BandwidthUsageGraph.cshtml")]
    public class _Page_Views_Configuration_BandwidthUsageGraph_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Configurations.BandwidthUsageReportModel> {
        public _Page_Views_Configuration_BandwidthUsageGraph_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 1 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
  
    var listItems = new System.Collections.ArrayList { 1, 2, 3, 4, 5, 6 };
    var listItems1 = new System.Collections.ArrayList { "CurrentMonth", "LastTwoMonths", "LastThreeMonths", "LastFourMonths", "LastFiveMonths", "LastSixMonths" };
    var mounthCount = ViewBag.MounthCount;
    var scaleValue = ViewBag.ScaleValue;

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n            <h5>");

            
            #line 7 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
           Write(Localizer.T(Html, "bandwidth-report", "MonthlyUsage"));

            
            #line default
            #line hidden
WriteLiteral("</h5>\r\n            <div");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n                <select");

WriteAttribute("onchange", Tuple.Create(" onchange=\"", 621), Tuple.Create("\"", 682)
            
            #line 9 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
, Tuple.Create(Tuple.Create("", 632), Tuple.Create("QuotaReport.LoadNewContent(this,", 632), true)
, Tuple.Create(Tuple.Create("", 664), Tuple.Create<System.Object, System.Int32>(ViewBag.UserId
            
            #line default
            #line hidden
, 664), false)
, Tuple.Create(Tuple.Create("", 679), Tuple.Create(");", 679), true)
, Tuple.Create(Tuple.Create(" ", 681), Tuple.Create("", 681), true));

WriteLiteral(" class=\"form-control input-sm dropdown-toggle control-medium\"");

WriteLiteral(" name=\"Duration\"");

WriteLiteral(" id=\"Duration\"");

WriteLiteral(">\r\n");

            
            #line 10 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
                for (int k = 0; k < 6; k++)
                {
                    if (Convert.ToInt32(listItems[k]) == mounthCount)
                    {

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 1032), Tuple.Create("\"", 1053)
, Tuple.Create(Tuple.Create("", 1040), Tuple.Create<System.Object, System.Int32>(listItems[k]
            
            #line 14 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
, 1040), false)
);

WriteLiteral(" selected=\"\"");

WriteLiteral(">");

            
            #line 14 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
                                                           Write(Localizer.T(Html, "configuration-settings", "" + listItems1[k]));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 15 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
                    }
                    else
                    {

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 1275), Tuple.Create("\"", 1296)
, Tuple.Create(Tuple.Create("", 1283), Tuple.Create<System.Object, System.Int32>(listItems[k]
            
            #line 18 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
, 1283), false)
);

WriteLiteral(">");

            
            #line 18 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
                                              Write(Localizer.T(Html, "configuration-settings", "" + listItems1[k]));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 19 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
                    }
                }

            
            #line default
            #line hidden
WriteLiteral("\r\n                </select>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"ibox-content \"");

WriteLiteral(" style=\"text-align: center\"");

WriteLiteral(">\r\n            <canvas");

WriteLiteral(" height=\"100\"");

WriteLiteral(" id=\"bandwidthusagegraph\"");

WriteLiteral("></canvas>\r\n        </div>\r\n    </div>\r\n\r\n<script>\r\n");

            
            #line 29 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
  
                var MaxValue = Model.BandwidthReport.Select(item => item.Value).Concat(new double[] { 0 }).Max();
                var labels = string.Join(",", Model.BandwidthReport.Select(x => HttpUtility.JavaScriptStringEncode(x.Label, true)));
                var fill = " label: \"{0}\", backgroundColor: 'rgba(26,179,148,0.5)',borderColor: \"rgba(26,179,148,0.7)\",pointBackgroundColor: \"#rgba(26,179,148,1)\",data: [{1}] ";
                var data = string.Join(",", Model.BandwidthReport.Select(x => x.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                var ds = "{" + string.Format(fill, "Total Consumed", data) + "}";
            

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    var barData = {\r\n        labels: [");

            
            #line 36 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
             Write(Html.Raw(labels));

            
            #line default
            #line hidden
WriteLiteral("],\r\n        datasets: [");

            
            #line 37 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
              Write(Html.Raw(ds));

            
            #line default
            #line hidden
WriteLiteral("]\r\n    };\r\n\r\n    var barOptions = {\r\n        scaleSteps: 5,\r\n        scaleStartValue: 0,\r\n        scaleStepWidth: ");

            
            #line 43 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
                   Write(ViewBag.ScaleValue);

            
            #line default
            #line hidden
WriteLiteral(",\r\n        responsive: true\r\n    };\r\n    if (");

            
            #line 45 "..\..\Views\Configuration\BandwidthUsageGraph.cshtml"
  Write(MaxValue);

            
            #line default
            #line hidden
WriteLiteral(" > 0) {\r\n        var grapharea = document.getElementById(\"bandwidthusagegraph\").getCon" +
"text(\"2d\");\r\n        var myNewChart = new Chart(grapharea, { type: \'bar\', data" +
": barData, options: barOptions });\r\n    } else {\r\n        $(\'div#bargraphdiv" +
"\').addClass(\'hidden\');\r\n    }\r\n</script>\r\n\r\n    <style>\r\n        #lagentkey li" +
" span {\r\n            display: inline-block;\r\n            width: 12px;\r\n    " +
"        height: 12px;\r\n            margin-right: 5px;\r\n        }\r\n    </styl" +
"e>\r\n");

        }
    }
}
#pragma warning restore 1591
