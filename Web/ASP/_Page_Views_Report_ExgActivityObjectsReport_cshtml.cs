#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Report/ExgActivityObjectsReport.cshtml")]
    public class _Page_Views_Report_ExgActivityObjectsReport_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_Report_ExgActivityObjectsReport_cshtml()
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
    bool isWidget = ViewBag.IsWidget != null ? ViewBag.IsWidget : false;
    string actionName = string.IsNullOrWhiteSpace(ViewBag.ActionName) ? "AddExgMailbox" : ViewBag.ActionName;
    string dailyActive = "";
    string weeklyActive = "";
    string monthlyActive = "";
    var resources = new List<BRARENEX.Web.Models.Reports.DailyResUsageModel>();
    var reports = (List<BRARENEX.Web.Models.Reports.DailyResUsageModel>)ViewBag.ExgMailboxReports.Resources;
    long createdCount = reports.Where(s => s.ResourceName == actionName + "Created").Select(x => x.Usage.Sum(s => s.Count)).SingleOrDefault();
    resources.Add(reports.Where(s => s.ResourceName == actionName + "Created").SingleOrDefault());
    long failedCount = reports.Where(s => s.ResourceName == actionName + "Failed").Select(x => x.Usage.Sum(s => s.Count)).SingleOrDefault();
    resources.Add(reports.Where(s => s.ResourceName == actionName + "Failed").SingleOrDefault());
    int graphType = 0;

    if (resources != null && resources.Count > 0)
    {
        List<BRARENEX.Web.Models.Reports.DailyUsageModel> usage = resources.FirstOrDefault().Usage;
        if (usage != null && usage.Select(x => x.DateText).Count() > 12 && usage.Select(x => x.DateText).Count() < 15)
        {
            weeklyActive = " active";
            graphType = 2;
        }
        else if (usage != null && usage.Select(x => x.DateText).Count() < 14)
        {
            monthlyActive = " active";
            graphType = 1;
        }
        else
        {
            dailyActive = " active";
        }
    }

WriteLiteral("\r\n\r\n");

WriteLiteral("<input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1890), Tuple.Create("\"", 1910)
, Tuple.Create(Tuple.Create("", 1898), Tuple.Create<System.Object, System.Int32>(graphType, 1898), false)
);

WriteLiteral(" id=\"md-graphyype\"");

WriteLiteral(" />\r\n");

WriteLiteral("<div");

WriteLiteral(" class=\"ibox float-e-margins panel-stats-graph \"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"tab-pane active\"");

WriteLiteral(" id=\"comsumptionstats\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"panel-body\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                         <h2>\r\n");

            
            #line 31 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                           if (isWidget)
                            {
                           

WriteLiteral("                           <span");

WriteLiteral(" class=\"hidden-xs\"");

WriteLiteral(">  \r\n");

WriteLiteral("                             ");

            
            #line 34 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                         Write(Html.T("dynamic-reports", "ExchangeCPSummary"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            &nbsp;\r\n                            </span>\r\n");

            
            #line 37 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                        <small>");

            
            #line 38 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                          Write(Html.T("dynamic-reports", "Created"));

            
            #line default
            #line hidden
WriteLiteral(" : <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2605), Tuple.Create("\"", 2643)
, Tuple.Create(Tuple.Create("", 2615), Tuple.Create("ShowLogs(\'OK\',\'", 2615), true)
, Tuple.Create(Tuple.Create("", 2630), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(actionName), 2630), false)
, Tuple.Create(Tuple.Create("", 2641), Tuple.Create("\')", 2641), true)
);

WriteLiteral(">");

            
            #line 38 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                                                             Write(createdCount);

            
            #line default
            #line hidden
WriteLiteral("</a> , ");

            
            #line 38 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                                                                                                                                                                                                         Write(Html.T("dynamic-reports", "Failed"));

            
            #line default
            #line hidden
WriteLiteral(" : <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2741), Tuple.Create("\"", 2784)
, Tuple.Create(Tuple.Create("", 2751), Tuple.Create("ShowLogs(\'Failure\',\'", 2751), true)
, Tuple.Create(Tuple.Create("", 2771), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(actionName), 2771), false)
, Tuple.Create(Tuple.Create("", 2782), Tuple.Create("\')", 2782), true)
);

WriteLiteral(">");

            
            #line 38 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                                                                                                                                                                                                                                                  Write(failedCount);

            
            #line default
            #line hidden
WriteLiteral("</a></small></h2>\r\n                        <div");

WriteLiteral(" class=\"pull-right hidden-xs\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"btn-group\"");

WriteLiteral(">\r\n                                <button");

WriteLiteral(" type=\"button\"");

WriteAttribute("class", Tuple.Create(" class=\"", 2992), Tuple.Create("\"", 3033)
, Tuple.Create(Tuple.Create("", 3000), Tuple.Create("btn", 3000), true)
, Tuple.Create(Tuple.Create(" ", 3003), Tuple.Create("btn-xs", 3004), true)
, Tuple.Create(Tuple.Create(" ", 3010), Tuple.Create("btn-white", 3011), true)
, Tuple.Create(Tuple.Create(" ", 3020), Tuple.Create<System.Object, System.Int32>(dailyActive, 3021), false)
);

WriteLiteral(" onclick=\"LoadExgObjWidgetType(this, 0);\"");

WriteLiteral(">");

            
            #line 42 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                                                                                                                                   Write(Html.T("widget-resources", "Daily"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                                <button");

WriteLiteral(" type=\"button\"");

WriteAttribute("class", Tuple.Create(" class=\"", 3176), Tuple.Create("\"", 3218)
, Tuple.Create(Tuple.Create("", 3184), Tuple.Create("btn", 3184), true)
, Tuple.Create(Tuple.Create(" ", 3187), Tuple.Create("btn-xs", 3188), true)
, Tuple.Create(Tuple.Create(" ", 3194), Tuple.Create("btn-white", 3195), true)
, Tuple.Create(Tuple.Create(" ", 3204), Tuple.Create<System.Object, System.Int32>(weeklyActive, 3205), false)
);

WriteLiteral(" onclick=\"LoadExgObjWidgetType(this, 2);\"");

WriteLiteral(">Weekly</button>\r\n                                <button");

WriteLiteral(" type=\"button\"");

WriteAttribute("class", Tuple.Create(" class=\"", 3331), Tuple.Create("\"", 3374)
, Tuple.Create(Tuple.Create("", 3339), Tuple.Create("btn", 3339), true)
, Tuple.Create(Tuple.Create(" ", 3342), Tuple.Create("btn-xs", 3343), true)
, Tuple.Create(Tuple.Create(" ", 3349), Tuple.Create("btn-white", 3350), true)
, Tuple.Create(Tuple.Create(" ", 3359), Tuple.Create<System.Object, System.Int32>(monthlyActive, 3360), false)
);

WriteLiteral(" onclick=\"LoadExgObjWidgetType(this, 1);\"");

WriteLiteral(">");

            
            #line 44 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                                                                                                                                                                                                                                                                                                                                                        Write(Html.T("widget-resources", "Monthly"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n                            </div>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"pull-right m-r-md hidden-xs\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"btn-group\"");

WriteLiteral(">\r\n                                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-xs btn-white active\"");

WriteLiteral(" onclick=\"ExgObjBar(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-bar-chart\"");

WriteLiteral("></i></button>\r\n                                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-xs btn-white \"");

WriteLiteral(" onclick=\"ExgObjLine(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-line-chart\"");

WriteLiteral("></i></button>\r\n                            </div>\r\n                        </div>\r\n");

WriteLiteral("                        <div");

WriteLiteral(" class=\"pull-right m-r-md m-sm-0\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" style=\"margin-top: -3px;\"");

WriteLiteral(">\r\n                                <table>\r\n                                    <tr>\r\n                                        <td> <label");

WriteLiteral(" class=\"form-inline mr5 m-t-xs\"");

WriteLiteral(">");

            
            #line 59 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                                                                         Write(Html.T("dynamic-reports", "SelectFilter"));

            
            #line default
            #line hidden
WriteLiteral("</label></td>\r\n                                        <td>\r\n                                            <select");

WriteLiteral(" onchange=\"LoadExgObjWidgetType(this, null)\"");

WriteLiteral(" id=\"audit-action\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" style=\"padding: 0px 12px; height: 24px;margin-top: -1px\"");

WriteLiteral(@">
                                                <option ");

            
            #line 62 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                      if (actionName == "AddExgMailbox" || string.IsNullOrWhiteSpace(actionName))
                                                        {

            
            #line default
            #line hidden
WriteLiteral(" ");

WriteLiteral(" selected=\"selected\" ");

WriteLiteral("  ");

            
            #line 63 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                        }

            
            #line default
            #line hidden
WriteLiteral("                                                        value=\"");

            
            #line 64 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                         Write("AddExgMailbox");

            
            #line default
            #line hidden
WriteLiteral(" \">\r\n");

WriteLiteral("                                                    ");

            
            #line 65 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                               Write(Html.T("dynamic-reports", "MailBoxes"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                </option>\r\n                                                <option ");

            
            #line 67 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                      if (actionName == "AddExchangeDistributionList")
                                                        {

            
            #line default
            #line hidden
WriteLiteral(" ");

WriteLiteral(" selected=\"selected\" ");

WriteLiteral(" ");

            
            #line 68 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                        }

            
            #line default
            #line hidden
WriteLiteral("                                                        value=\"");

            
            #line 69 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                         Write("AddExchangeDistributionList");

            
            #line default
            #line hidden
WriteLiteral("\">\r\n");

WriteLiteral("                                                    ");

            
            #line 70 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                               Write(Html.T("dynamic-reports", "DistributionLists"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                                                </option>\r\n                                                <option ");

            
            #line 73 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                      if (actionName == "AddExchangeMailContact")
                                                        {

            
            #line default
            #line hidden
WriteLiteral(" ");

WriteLiteral(" selected=\"selected\" ");

WriteLiteral(" ");

            
            #line 74 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                        }

            
            #line default
            #line hidden
WriteLiteral("                                                        value=\"");

            
            #line 75 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                                         Write("AddExchangeMailContact");

            
            #line default
            #line hidden
WriteLiteral("\">\r\n");

WriteLiteral("                                                    ");

            
            #line 76 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                                               Write(Html.T("dynamic-reports", "MailContacts"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                </option>\r\n                                            </select>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                <canvas");

WriteLiteral(" id=\"exgmbCanvas\"");

WriteLiteral(" width=\"800\"");

WriteLiteral(" height=\"260\"");

WriteLiteral(" style=\"display: block;\"");

WriteLiteral("></canvas>\r\n            </div>\r\n           \r\n            <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                <hr />\r\n                <small");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n                <sup>&lowast;</sup>\r\n");

            
            #line 95 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                 if (actionName == "AddExgMailbox" || string.IsNullOrWhiteSpace(actionName))
                    {
                        Write(Html.T("dynamic-reports", "BulkMailboxNotIncluded"));
                    }
                    else if (actionName == "AddExchangeDistributionList")
                    { 
                        Write(Html.T("dynamic-reports", "BulkDistributionListNotIncluded"));
                    } 
                    else if (actionName == "AddExchangeMailContact")
                    {  
                        Write(Html.T("dynamic-reports", "BulkMailContactNotIncluded"));
                    }

            
            #line default
            #line hidden
WriteLiteral("                </small>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    </div>\r\n</div>\r\n<script>\r\n    function ShowLogs(httpResponse,actionName) {\r\n        var garphType = $(\'#md-graphyype\').val();\r\n        var dateTo = new Date();\r\n        var dateFrom = new Date();\r\n\r\n        if (garphType == 0) {\r\n            dateFrom.setDate(dateFrom.getDate() - 15);\r\n        } else if (garphType == 1) {\r\n            dateFrom.setMonth(dateFrom.getMonth() - 12);\r\n        } else {\r\n            dateFrom.setDate(dateFrom.getDate()-105);\r\n        }\r\n        Layout.LoadContent(Common.MakeUrl(\"AuditLog/Index?IsActionExactMatch=true&UserId=0&isAuditLogReport=true&headLink=customers&flag=true&ActionName=\"+actionName+\"&HttpMethod=POST&HttpResponseCode=\"+httpResponse+\"&DateTo=\"+JSON.parse(JSON.stringify(dateTo))+\"&DateFrom=\"+JSON.parse(JSON.stringify(dateFrom)) ),\"\");\r\n    };\r\n");

            
            #line 116 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
     var usageData = resources;
    string xLaberlData = "";

    if (usageData != null && usageData.Count() > 0)
    {
        xLaberlData = string.Join(",", usageData.FirstOrDefault().Usage.Select(x => "\"" + x.DateText + "\""));
    } 

    string[] backgroundColors = new string[] { "rgba(26,179,148,1)", "rgba(255, 88, 66,.9)",
            "rgba(11,141,37,1)", "rgba(248,172,89,1)", "rgba(209,209,209,1)",
            "rgba(147,153,200,1)", "rgba(111,236,209,1)",
            "rgba(69,154,208,1)", "rgba(237,85,101,1)", "rgba(248,172,89,1)",
            "rgba(72,195,170,1)",
            "rgba(251,190,123,1)"
    };

    string[] borderColors = new string[] { "rgba(26,179,148,.6)", "rgba(255, 88, 66,.9)",
            "rgba(11,141,37,.6)", "rgba(248,172,89,.6)", "rgba(209,209,209,.6)",
             "rgba(147,153,200,.6)","rgba(111,236,209,.6)","rgba(69,154,208,.6)",
            "rgba(237,85,101,.6)","rgba(248,172,89,.6)","rgba(72,195,170,.6)",
            "rgba(251,190,123,.6)"
    };

    string DataSetTemplate = " label: \"{0}\", backgroundColor: '{1}',borderColor: \"{2}\",pointBackgroundColor: \"#fff\", pointBorderColor: \"{2}\",data: [{3}] ";

    string resultsExgObjAudultLog = string.Empty;
    int colorIndex = 0;

    if (usageData != null && usageData.Count() > 0)
    {
        foreach (var resource in usageData)
        {
            string data = string.Join(",", resource.Usage.Select(x => x.Count));
            string localizedResourceName = Html.T("dynamic-reports", resource.ResourceName);
            string graphDataSet = "{" + string.Format(DataSetTemplate, localizedResourceName,
                borderColors[colorIndex], backgroundColors[colorIndex], data) + "}";
            if (colorIndex > 0)
            {
                resultsExgObjAudultLog += ",";
            }
            resultsExgObjAudultLog += graphDataSet;
            colorIndex++;
            if (colorIndex == backgroundColors.Count())
                colorIndex = 1;
        }
    }

            
            #line default
            #line hidden
WriteLiteral(@"
    var exgObjBarData =
    {
        labels: [");

            
            #line 182 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
              Write(Html.Raw(xLaberlData));

            
            #line default
            #line hidden
WriteLiteral("],\r\n        datasets: [");

            
            #line 183 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
                   Write(Html.Raw(resultsExgObjAudultLog));

            
            #line default
            #line hidden
WriteLiteral("]\r\n    };\r\n\r\n    var barOptions = {\r\n        responsive: true,\r\n        maintainAspectRatio: false,\r\n    };\r\n\r\n\r\n    function ExgObjBar(sender) {\r\n        SetAvtiveBtn(sender);\r\n        RemovePreviousExgObjCanvas();\r\n        var grapharea = document.getElementById(\"exgmbCanvas\").getContext(\"2d\");\r\n        var myNewChart = new Chart(grapharea, {\r\n            type: \'bar\',\r\n            data: exgObjBarData,\r\n            options: {\r\n                responsive: true,\r\n                maintainAspectRatio: false,\r\n                scales: {\r\n                    yAxes: [\r\n                        {\r\n                            ticks: {\r\n                                beginAtZero: true,\r\n                                maxTicksLimit: 5,\r\n                                userCallback: function(label, index, labels) {\r\n     " +
"                               // when the floored value is the same as the value we have a whole number\r\n                                    if (Math.floor(label) === label) {\r\n                                        return label;\r\n                                    }\r\n\r\n                                },\r\n                            }\r\n                        }\r\n                    ]\r\n                }\r\n            }\r\n        });\r\n    }\r\n\r\n    function ExgObjLine(sender) {\r\n        SetAvtiveBtn(sender);\r\n        RemovePreviousExgObjCanvas();\r\n        var grapharea = document.getElementById(\"exgmbCanvas\").getContext(\"2d\");\r\n        var myNewChart = new Chart(grapharea, {\r\n            type: \'line\',\r\n            data: exgObjBarData,\r\n            options: {\r\n                responsive: true,\r\n                maintainAspectRatio: false,\r\n                scales: {\r\n                    yAxes: [\r\n                        {\r\n                            ticks: {\r\n                                beginAtZero: true,\r\n                                maxTicksLimit: 5,\r\n                                userCallback: function(label, index, labels) {\r\n                                    // when the floored value is the same as the value we have a whole number\r\n                                    if (Math.floor(label) === label) {\r\n                                        return label;\r\n                                    }\r\n\r\n                                },\r\n                            }\r\n                        }\r\n                    ]\r\n                }\r\n            }\r\n        });\r\n\r\n    }\r\n\r\n    ExgObjBar();\r\n\r\n    function RemovePreviousExgObjCanvas() {\r\n\r\n        var $container = $(\"#exgmbCanvas\").parent();\r\n        $container.find(\'#exgmbCanvas\').remove();\r\n        $container.html(\'<canvas id=\"exgmbCanvas\" width=\"800\" height=\"260\" style=\"display: block;\"></canvas>\');\r\n    };\r\n\r\n    function SetAvtiveBtn(sender) {\r\n        $(sender).closest(\".btn-group\").find(\".active\").removeClass(\"active\");\r\n        $(sender).addClass(\"active\");\r\n    };\r\n    function LoadExgObjWidgetType(sender, flag) {\r\n        if (flag == null)\r\n            flag = $(\'#md-graphyype\').val();\r\n        var isWidget = \'");

            
            #line 254 "..\..\Views\Report\ExgActivityObjectsReport.cshtml"
          Write(isWidget.ToString());

            
            #line default
            #line hidden
WriteLiteral("\'\r\n        var actionName = $(\'#audit-action\').val();\r\n        var url = \'/Report/ExgActivityObjectsReport?graphType=\' + flag + \'&isWidget=\' + isWidget.toLowerCase()+\'&actionName=\' + actionName;\r\n        Layout.Loading(true);\r\n        $(\'#ExgGridContainer\').load(url, function () {\r\n            Layout.Loading(false);\r\n        });\r\n        $(\'#md-graphyype\').val(flag);\r\n        SetAvtiveBtn(sender);\r\n    }\r\n</script>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
