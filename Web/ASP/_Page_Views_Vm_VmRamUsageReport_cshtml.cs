namespace ASP
{
    #line 1 "Views\Vm\VmRamUsageReport.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    
    #line 2 "Views\Vm\VmRamUsageReport.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 3 "Views\Vm\VmRamUsageReport.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 4 "Views\Vm\VmRamUsageReport.cshtml"
    using BRARENEX.Web.Models.Virtualization;
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc", "5.2.7.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vm/VmRamUsageReport.cshtml")]
    
    public class _Page_Views_Vm_VmRamUsageReport_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
public _Page_Views_Vm_VmRamUsageReport_cshtml()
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
            
            #line 6 "Views\Vm\VmRamUsageReport.cshtml"
 
                string tagType = "0";
                string CSS_allActive = "";
                string CSS_HourlyActive = "";
                string CSS_DailyActive = "";


    List<VmResourceStatModel> resourceList = (List<VmResourceStatModel>)(ViewBag.ConsumedResources);
    VmResourceStatsListModel resourceListModel = new VmResourceStatsListModel();

                if (ViewBag.GraphType != null)
                {
                    tagType = ViewBag.GraphType;
                    if (tagType == "2")
                    { 
                        CSS_DailyActive = "active";
                    }
                    else
                    { 
                        CSS_HourlyActive = "active";
                    }                
                }
                else
                {
                    tagType = "-1";
                    CSS_allActive = "active";
                }

                int intGraphType = int.Parse(tagType);
                string dateText = ViewBag.SearchDate == null ? DateTime.Now.ToString() : ViewBag.SearchDate;
                string reportType = "RAM_USAGE";

                int VmId = ViewBag.VirtualMachineId == null ? 0 : ViewBag.VirtualMachineId;
    if (resourceList != null && resourceList.Count > 0 && resourceList.Any())
    {
        var resultedList = resourceList.Select(k => new VmResourceStatModel
            {
                DateText = k.DateText,
                AvgUsage = k.AvgUsage,
                MinUsage = k.MinUsage,
                MaxUsage = k.MaxUsage
            }).Reverse().ToList();
        resourceList.Clear();
        resourceListModel.VmResourceStatRecords = resultedList;
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n        <h2>");

            
            #line 118 "Views\Vm\VmRamUsageReport.cshtml"
       Write(Html.T("vm-dashboard","RamUsageReport")); 

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n        <div");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n");

            
            #line 120 "Views\Vm\VmRamUsageReport.cshtml"
             if (tagType == "-1")
            {

            
            #line default
            #line hidden
WriteLiteral("                <label");

WriteLiteral(" id=\"RamUsageDate\"");

WriteLiteral(" class=\"date-label\"");

WriteLiteral("> ");

            
            #line 121 "Views\Vm\VmRamUsageReport.cshtml"
                                                      Write(dateText);

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n");

            
            #line 122 "Views\Vm\VmRamUsageReport.cshtml"
            }
            else
            {

            
            #line default
            #line hidden
WriteLiteral("                <label");

WriteLiteral(" id=\"RamUsageDate\"");

WriteLiteral(" class=\"date-label\"");

WriteLiteral("> </label>\r\n");

            
            #line 125 "Views\Vm\VmRamUsageReport.cshtml"
            }

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"btn-group\"");

WriteLiteral(" >\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteAttribute("class", Tuple.Create(" class=\"", 2155), Tuple.Create("\"", 2218)
, Tuple.Create(Tuple.Create("", 2163), Tuple.Create("btn", 2163), true)
, Tuple.Create(Tuple.Create(" ", 2166), Tuple.Create("btn-xs", 2167), true)
, Tuple.Create(Tuple.Create(" ", 2173), Tuple.Create("btn-white", 2174), true)
, Tuple.Create(Tuple.Create(" ", 2183), Tuple.Create("date", 2184), true)
, Tuple.Create(Tuple.Create(" ", 2188), Tuple.Create("date-container", 2189), true)
#line 127 "Views\Vm\VmRamUsageReport.cshtml"
, Tuple.Create(Tuple.Create(" ", 2203), Tuple.Create<System.Object, System.Int32>(CSS_allActive
#line default
#line hidden
, 2204), false)
);

WriteLiteral(" id=\"hourlyBtn2\"");

WriteLiteral(" data-date=\"\"");

WriteLiteral(" data-date-format=\"dd-M-yyyy\"");

WriteLiteral(">");

            
            #line 127 "Views\Vm\VmRamUsageReport.cshtml"
                                                                                                                                                                                                                                                         Write(Html.T("widget-resources","Hourly"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteAttribute("class", Tuple.Create(" class=\"", 2363), Tuple.Create("\"", 2405)
, Tuple.Create(Tuple.Create("", 2371), Tuple.Create("btn", 2371), true)
, Tuple.Create(Tuple.Create(" ", 2374), Tuple.Create("btn-xs", 2375), true)
, Tuple.Create(Tuple.Create(" ", 2381), Tuple.Create("btn-white", 2382), true)
#line 128 "Views\Vm\VmRamUsageReport.cshtml"
, Tuple.Create(Tuple.Create(" ", 2391), Tuple.Create<System.Object, System.Int32>(CSS_HourlyActive
#line default
#line hidden
, 2392), false)
);

WriteLiteral(" onclick=\"LoadWidgetType2(this, 0);\"");

WriteLiteral(">");

            
            #line 128 "Views\Vm\VmRamUsageReport.cshtml"
                                                                                                                                                                                                                                   Write(Html.T("widget-resources","Daily"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteAttribute("class", Tuple.Create(" class=\"", 2527), Tuple.Create("\"", 2571)
, Tuple.Create(Tuple.Create("", 2535), Tuple.Create("btn", 2535), true)
, Tuple.Create(Tuple.Create(" ", 2538), Tuple.Create("btn-xs", 2539), true)
, Tuple.Create(Tuple.Create(" ", 2545), Tuple.Create("btn-white", 2546), true)
#line 129 "Views\Vm\VmRamUsageReport.cshtml"
, Tuple.Create(Tuple.Create(" ", 2555), Tuple.Create<System.Object, System.Int32>(CSS_DailyActive
#line default
#line hidden
, 2556), false)
);

WriteLiteral(" onclick=\"LoadWidgetType2(this, 2);\"");

WriteLiteral(">");

            
            #line 129 "Views\Vm\VmRamUsageReport.cshtml"
                                                                                                                                                                                                                                    Write(Html.T("widget-resources","Monthly"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n       \r\n      \r\n    </div>\r\n");

WriteLiteral("\r\n<div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"row text-center\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-xs-4\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\" m-l-md\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"h4 font-bold m-t block\"");

WriteLiteral(">");

            
            #line 147 "Views\Vm\VmRamUsageReport.cshtml"
                                                                Write(string.Format("{0: 0.00}",decimal.Round(resourceListModel.VmResourceStatRecords.Select(x=> x.MaxUsage).DefaultIfEmpty().Max(),2)));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 147 "Views\Vm\VmRamUsageReport.cshtml"
                                                                                                                                                                        Write(Html.T("vm-dashboard","MB"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                <small");

WriteLiteral(" class=\"text-muted m-b block\"");

WriteLiteral(">");

            
            #line 148 "Views\Vm\VmRamUsageReport.cshtml"
                                                              Write(Html.T("vm-dashboard","AvgMaxRAM"));

            
            #line default
            #line hidden
WriteLiteral("</small>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"col-xs-4\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"h4 font-bold m-t block\"");

WriteLiteral(">");

            
            #line 151 "Views\Vm\VmRamUsageReport.cshtml"
                                                             Write(string.Format("{0: 0.00}",decimal.Round(resourceListModel.VmResourceStatRecords.Select(x=> x.AvgUsage).DefaultIfEmpty().Max(),2)));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 151 "Views\Vm\VmRamUsageReport.cshtml"
                                                                                                                                                                 Write(Html.T("vm-dashboard","MB"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n            <small");

WriteLiteral(" class=\"text-muted m-b block\"");

WriteLiteral(">");

            
            #line 152 "Views\Vm\VmRamUsageReport.cshtml"
                                                              Write(Html.T("vm-dashboard","TotalAverageRAM"));

            
            #line default
            #line hidden
WriteLiteral("</small>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"col-xs-4\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"h4 font-bold m-t block\"");

WriteLiteral(">");

            
            #line 155 "Views\Vm\VmRamUsageReport.cshtml"
                                                             Write(string.Format("{0: 0.00}", decimal.Round(resourceListModel.VmResourceStatRecords.Select(x=> x.MinUsage).DefaultIfEmpty().Min(),2)));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 155 "Views\Vm\VmRamUsageReport.cshtml"
                                                                                                                                                                      Write(Html.T("vm-dashboard","MB"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n            <small");

WriteLiteral(" class=\"text-muted m-b block\"");

WriteLiteral(">");

            
            #line 156 "Views\Vm\VmRamUsageReport.cshtml"
                                                              Write(Html.T("vm-dashboard","AvgMinRam"));

            
            #line default
            #line hidden
WriteLiteral("</small>\r\n        </div>\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"flot-chart\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"flot-chart-content\"");

WriteLiteral(" id=\"flot-dashboard-chart\"");

WriteLiteral(" style=\"padding: 0px; position: relative;\"");

WriteLiteral(">\r\n                    <canvas");

WriteLiteral(" class=\"flot-base\"");

WriteLiteral(" id=\"RamCanvas\"");

WriteLiteral(" width=\"100\"");

WriteLiteral(" height=\"300\"");

WriteLiteral(" style=\"direction: ltr; position: absolute; left: 0px; top: 0px; width: 66.6667px; height" +
": 250px;\"");

WriteLiteral("></canvas>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n" +
"</div>\r\n<div");

WriteLiteral(" class=\"ibox-footer text-right\"");

WriteLiteral(">\r\n    <div>\r\n        <span>\r\n            <small>");

            
            #line 173 "Views\Vm\VmRamUsageReport.cshtml"
               Write(Html.T("vm-dashboard","downloadRamReport"));

            
            #line default
            #line hidden
WriteLiteral("  <a");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4493), Tuple.Create("\"", 4664)
, Tuple.Create(Tuple.Create("", 4503), Tuple.Create("jQuery.download(\'Vm/DownloadBandwidthReport\',", 4503), true)
, Tuple.Create(Tuple.Create("  ", 4548), Tuple.Create("\'usageDate\',", 4550), true)
, Tuple.Create(Tuple.Create(" ", 4562), Tuple.Create("\'", 4563), true)
#line 173 "Views\Vm\VmRamUsageReport.cshtml"
                                                                                                                          , Tuple.Create(Tuple.Create("", 4564), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(dateText)
#line default
#line hidden
, 4564), false)
, Tuple.Create(Tuple.Create("", 4577), Tuple.Create("\',", 4577), true)
, Tuple.Create(Tuple.Create(" ", 4579), Tuple.Create("\'graphType\',", 4580), true)
, Tuple.Create(Tuple.Create(" ", 4592), Tuple.Create("\'", 4593), true)
#line 173 "Views\Vm\VmRamUsageReport.cshtml"
                                                                                            , Tuple.Create(Tuple.Create("", 4594), Tuple.Create<System.Object, System.Int32>(intGraphType
#line default
#line hidden
, 4594), false)
, Tuple.Create(Tuple.Create("", 4607), Tuple.Create("\',", 4607), true)
, Tuple.Create(Tuple.Create(" ", 4609), Tuple.Create("\'reportType\',", 4610), true)
, Tuple.Create(Tuple.Create(" ", 4623), Tuple.Create("\'", 4624), true)
#line 173 "Views\Vm\VmRamUsageReport.cshtml"
                                                                                                                                              , Tuple.Create(Tuple.Create("", 4625), Tuple.Create<System.Object, System.Int32>(reportType
#line default
#line hidden
, 4625), false)
, Tuple.Create(Tuple.Create("", 4636), Tuple.Create("\',\'virtualMachineId\',", 4636), true)
#line 173 "Views\Vm\VmRamUsageReport.cshtml"
, Tuple.Create(Tuple.Create("", 4657), Tuple.Create<System.Object, System.Int32>(VmId
#line default
#line hidden
, 4657), false)
, Tuple.Create(Tuple.Create("", 4662), Tuple.Create(");", 4662), true)
);

WriteLiteral("><strong>");

            
            #line 173 "Views\Vm\VmRamUsageReport.cshtml"
                                                                                                                                                                              Write(Html.T("vm-dashboard","clickHere"));

            
            #line default
            #line hidden
WriteLiteral("</strong></a></small>\r\n        </span>\r\n    </div>\r\n</div>\r\n\r\n<script>\r\n");

            
            #line 178 "Views\Vm\VmRamUsageReport.cshtml"
      
        var Labels = "";
        if (resourceListModel != null && resourceListModel.VmResourceStatRecords.Count > 0)
            Labels = string.Join(",", resourceListModel.VmResourceStatRecords.Select(x => "\"" + x.DateText + "\""));

        string[] lineColor = { "rgba(26,179,148,.5)", "rgba(28,132,198,.5)", "rgba(248,172,89,.5)", "rgba(209,209,209,1)", "rgba(147,153,200,1)", "rgba(111,236,209,1)", "rgba(69,154,208,1)", "rgba(237,85,101,1)", "rgba(248,172,89,1)", "rgba(72,195,170,1)", "rgba(251,190,123,1)" };
        string[] backColor = { "rgba(26,179,148,.2)", "rgba(28,132,198,.2)",   "rgba(248,172,89,.2)",   "rgba(209,209,209,.6)",   "rgba(147,153,200,.6)",   "rgba(111,236,209,.6)",   "rgba(69,154,208,.6)",    "rgba(237,85,101,.6)",   "rgba(248,172,89,.6)",    "rgba(72,195,170,.6)",   "rgba(251,190,123,.6)" };
        var dataText = @" label: ""{0}"", backgroundColor: '{1}',borderColor: ""{2}"",pointBackgroundColor: ""#fff"", pointBorderColor: ""{2}"",data: [{3}] ";

        var datString = "";

        int i = 0; string dataLabel;
        WriteLiteral("\r\n");
        if (resourceListModel != null && resourceListModel.VmResourceStatRecords.Count > 0)
        {
            String min = string.Join(",", resourceListModel.VmResourceStatRecords.Select(x => x.MinUsage.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            dataLabel = (Html.T("vm-dashboard","MinRam"));
            datString = "{" + string.Format(dataText, dataLabel, backColor[i], lineColor[i], min) + "}";
            String max = string.Join(",", resourceListModel.VmResourceStatRecords.Select(x => x.MaxUsage.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            dataLabel = (Html.T("vm-dashboard", "MaxRam"));
            datString = datString + ",{" + string.Format(dataText, dataLabel, backColor[i + 1], lineColor[i+1], max) + "}";
            String avg = string.Join(",", resourceListModel.VmResourceStatRecords.Select(x => x.AvgUsage.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            dataLabel = (Html.T("vm-dashboard", "AvgRam"));
            datString = datString + ",{" + string.Format(dataText, dataLabel, backColor[i + 2], lineColor[i + 2], avg) + "}";
        }
    
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n\r\n        var ramBarData =\r\n        {\r\n            labels: [");

            
            #line 211 "Views\Vm\VmRamUsageReport.cshtml"
                Write(Html.Raw(Labels));

            
            #line default
            #line hidden
WriteLiteral("],\r\n            datasets: [");

            
            #line 212 "Views\Vm\VmRamUsageReport.cshtml"
                   Write(Html.Raw(datString));

            
            #line default
            #line hidden
WriteLiteral("]\r\n        };\r\n\r\n        var barOptions = {\r\n            responsive: true,\r\n            " +
"maintainAspectRatio: false,\r\n        };\r\n\r\n\r\n\r\n        function RamLine(sender) {\r\n    " +
"        RemovePreviousRamCanvas();\r\n            var grapharea = document.getElemen" +
"tById(\"RamCanvas\").getContext(\"2d\");\r\n            var myNewChart = new Chart(gra" +
"pharea, {\r\n                type: \'line\',\r\n                data: ramBarData,\r\n       " +
"         options: {\r\n                    responsive: true,\r\n                   " +
" maintainAspectRatio: false,\r\n                    scales: {\r\n                     " +
"   yAxes: [\r\n                            {\r\n                                ticks: {\r\n " +
"                                   beginAtZero: true,\r\n                             " +
"       maxTicksLimit: 5\r\n                                }\r\n                         " +
"   }\r\n                        ]\r\n                    }\r\n                }\r\n         " +
"   });\r\n\r\n        }\r\n\r\n        RamLine();\r\n\r\n        function RemovePreviousRamCanvas() {\r\n" +
"            var $container = $(\"#RamCanvas\").parent();\r\n            $container.find(\'#RamCanvas\').remove();\r\n" +
"            $container.html(\'<canvas id=\"RamCanvas\" width=\"800\" height=\"260\" style=\"display: block;\"></canvas>\');\r\n" +
"    };\r\n    Layout.BindDatePicker();\r\n    $(\'#hourlyBtn2\').on(\"changeDate\", function (e) {\r\n" +
"        getDate2(e.date);\r\n    });\r\n\r\n" +
"    $(\".table-condensed .prev\").children(\'i\').removeClass(\"icon-arrow-left\").addClass(\"glyphicon-arrow-left\");\r\n" +
"    $(\".table-condensed .next\").children(\'i\').removeClass(\"icon-arrow-right\").addClass(\"glyphicon-arrow-right\");\r\n" +
"    function getDate2(date) {\r\n        var dateText = $.datepicker.formatDate(\'dd-MM-yy\', date);\r\n" +
"        $(\'#RamUsageDate\').text(dateText);\r\n        LoadRamGraph();\r\n    }\r\n\r\n" +
"     function LoadRamGraph(sender) {\r\n         var vId = $(\"#VirtualMachineId\").val();\r\n" +
"         var url = Common.MakeUrl(\"Vm/VmRamUsageReport\");\r\n        var date = \"\";\r\n" +
"        if ($(\'#RamUsageDate\').text() == \"\" || $(\'#RamUsageDate\').text() == null) {\r\n" +
"            date = new Date().toJSON();\r\n        } else {\r\n            date = $(\'#RamUsageDate\').text();\r\n        }\r\n" +
"        Layout.Loading(true);\r\n        var settings = {\r\n            \"async\": true,\r\n" +
"            \"crossDomain\": true,\r\n            \"url\": url,\r\n            \"method\": \"GET\",\r\n" +
"            \"headers\": {\r\n                \"content-type\": \"application/x-www-form-urlencoded\"\r\n            },\r\n" +
"            \"data\": {\r\n                \"usageDate\": date,\r\n                \"virtualMachineId\": vId\r\n            }\r\n        }\r\n" +
"        $.ajax(settings).done(function (response) {\r\n            Layout.Loading(false);\r\n" +
"            $(\"#ram-container\").html(response);\r\n        });\r\n    }\r\n     $(\'#RamUsageDate\').val(\'");

            
            #line 106 "Views\Vm\VmRamUsageReport.cshtml"
                      Write(HttpUtility.JavaScriptStringEncode(Convert.ToString((object)ViewBag.SearchDate)));

            
            #line default
            #line hidden
WriteLiteral("\');\r\n        $(\"#RamUsageDate\").change(function(e) {\r\n            LoadRamGraph();\r\n        });\r\n\r\n    function LoadWidgetType2(sender, flag) {\r\n        var url = Common.MakeUrl(\"Vm/DailyMonthlyVmRamUsageReport\");\r\n        Layout.Loading(true);\r\n        $(\"#ram-container\").load(url + \"?graphtype=\" + flag + \"&virtualMachineId=\" + ");

            
            #line 113 "Views\Vm\VmRamUsageReport.cshtml"
                                                                                                            Write(VmId);

            
            #line default
            #line hidden
WriteLiteral(", function () {\r\n            Layout.Loading(false);\r\n\r\n        });\r\n    }\r\n</script>\r\n\r\n\r\n\r\n");

        }
    }
}
