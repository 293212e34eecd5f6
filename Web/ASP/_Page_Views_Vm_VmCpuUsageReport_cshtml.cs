/*
 * Renders the CPU usage panel for one virtual machine from values the controller puts in ViewBag:
 * graph type, search date, machine id and a list of resource stats. The list is copied into a
 * local model in reverse order, and that copy feeds everything below it: the average, maximum and
 * minimum figures, the chart labels and the single chart dataset. The header's Hourly, Daily and
 * Monthly buttons get their "active" class from the graph type, and the footer builds a download
 * call from the same values. A closing script draws a line chart on #CpuCanvas and defines
 * handlers that reload #cpu-container through GET requests for a picked date or another graph
 * type.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Dynamic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models.Virtualization;
    
    
    /// <summary>
    /// View page typed on dynamic whose model is never read; all data arrives through ViewBag, and
    /// Execute writes the whole panel in one pass.
    /// </summary>
    public class _Page_Views_Vm_VmCpuUsageReport_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Page_Views_Vm_VmCpuUsageReport_cshtml() {
        }
        
        /// <summary>
        /// Casts the running application object to global_asax; the cast throws
        /// InvalidCastException if the application is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Writes the markup strictly top to bottom, so every local set in the first block must
        /// exist before the HTML and script that read it.
        /// </summary>
        public override void Execute() {
WriteLiteral("\r\n");
  
    // Graph type is "-1" for hourly, "2" for monthly and anything else for daily; exactly one of
    // the three class strings below becomes "active".
    string graphType = "0";
    string hourlyClass="";
    string dayClass="";
    string monthlyClass="";
    if (ViewBag.GraphType != null)
    {
        // Any non-null value other than "2" falls to the daily branch, for example "0", which is
        // the flag the Daily button sends.
        graphType = ViewBag.GraphType;
        if (graphType == "2")
        {
            monthlyClass = "active";
        }
        else
        {
            dayClass = "active";
        }

    }
    else
    {
        // Built with the same (-1).ToString() expression the header test compares against, so both
        // agree whatever negative sign the current culture uses.
        graphType = (-1).ToString();
        hourlyClass = "active";
    }
    // Parsed only for the download link; hourly gives -1, and a non-numeric ViewBag value makes
    // int.Parse throw FormatException.
    int Gtype = int.Parse(graphType);
    // Without a search date the label and download link show the server's current time, formatted
    // by the current culture.
    string showDate = ViewBag.SearchDate != null ? ViewBag.SearchDate : DateTime.Now.ToString();
    string reportType = "CPU_USAGE";
    // A missing machine id becomes 0, which is then written into both the download call and the
    // reload URL.
    int vId = ViewBag.VirtualMachineId != null ? ViewBag.VirtualMachineId : 0;
    var cpu = (List<VmResourceStatModel>)ViewBag.ConsumedResources;
    var model = new VmResourceStatsListModel();
    if (cpu != null && cpu.Count > 0 && cpu !=null && cpu.Any())
    {
        // Copies only DateText and AvgUsage into new objects and reverses the order, so stats
        // received as [a, b, c] are charted as [c, b, a].
        List<VmResourceStatModel> records = cpu.Select(k => new VmResourceStatModel { DateText = k.DateText, AvgUsage = k.AvgUsage }).Reverse().ToList();
        // Empties the list held in ViewBag; the new objects in records are separate, so the model
        // keeps its data.
        cpu.Clear();
        model.VmResourceStatRecords = records;
    }
    
WriteLiteral("\r\n\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h2>");

Write(Html.T("vm-dashboard", "CpuUsageReport"));

WriteLiteral("</h2>\r\n                <div");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n");

            
            #line 35 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
                    // The date label is filled only in hourly mode; daily and monthly render it
                    // blank, and the reload script then falls back to today's date.
                    if (graphType == (-1).ToString())
                    {
                        
            
            #line default
            #line hidden
WriteLiteral("                        <label");

WriteLiteral(" id=\"CpuUsageDate\"");

WriteLiteral(" class=\"date-label\"");

WriteLiteral("> ");

            
            #line 37 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
                                                 Write(showDate);

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n");

            
            #line 38 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
                    }
                    else
                    {
                    
            
            #line default
            #line hidden
WriteLiteral("                        <label");

WriteLiteral(" id=\"CpuUsageDate\"");

WriteLiteral(" class=\"date-label\"");

WriteLiteral("> </label>\r\n");

            
            #line 41 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
                    }
            
            #line default
            #line hidden
WriteLiteral("                    <div");

WriteLiteral(" class=\"btn-group\"");

WriteLiteral(">\r\n                        <button");

WriteLiteral(" type=\"button\"");

// The class list ends with hourlyClass, so only hourly mode adds "active" to this button.
WriteAttribute("class", Tuple.Create(" class=\"", 2193), Tuple.Create("\"", 2256)
, Tuple.Create(Tuple.Create("", 2201), Tuple.Create("btn", 2201), true)
, Tuple.Create(Tuple.Create(" ", 2204), Tuple.Create("btn-xs", 2205), true)
, Tuple.Create(Tuple.Create(" ", 2211), Tuple.Create("btn-white", 2212), true)
, Tuple.Create(Tuple.Create(" ", 2221), Tuple.Create("date", 2222), true)
, Tuple.Create(Tuple.Create(" ", 2226), Tuple.Create("date-container", 2227), true)
, Tuple.Create(Tuple.Create(" ", 2241), Tuple.Create<System.Object, System.Int32>(hourlyClass
, 2242), false)
);

// This button has no onclick; the script binds its date picker's changeDate event, and
// data-date-format sets how the picked date is shown.
WriteLiteral(" id=\"hourlyBtn3\"");

WriteLiteral(" data-date=\"\"");

WriteLiteral(" data-date-format=\"dd-M-yyyy\"");

WriteLiteral(">");

Write(Html.T("widget-resources", "Hourly"));

WriteLiteral("</button>\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteAttribute("class", Tuple.Create(" class=\"", 2409), Tuple.Create("\"", 2451)
, Tuple.Create(Tuple.Create("", 2417), Tuple.Create("btn", 2417), true)
, Tuple.Create(Tuple.Create(" ", 2420), Tuple.Create("btn-xs", 2421), true)
, Tuple.Create(Tuple.Create(" ", 2427), Tuple.Create("btn-white", 2428), true)
, Tuple.Create(Tuple.Create(" ", 2437), Tuple.Create<System.Object, System.Int32>(dayClass
, 2438), false)
);

// Flag 0 asks for the daily view, matching the non-"2" branch that marks Daily active.
WriteLiteral(" onclick=\"LoadWidgetType3(this, 0);\"");

WriteLiteral(">");

Write(Html.T("widget-resources", "Daily"));

WriteLiteral("</button>\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteAttribute("class", Tuple.Create(" class=\"", 2581), Tuple.Create("\"", 2625)
, Tuple.Create(Tuple.Create("", 2589), Tuple.Create("btn", 2589), true)
, Tuple.Create(Tuple.Create(" ", 2592), Tuple.Create("btn-xs", 2593), true)
, Tuple.Create(Tuple.Create(" ", 2599), Tuple.Create("btn-white", 2600), true)
, Tuple.Create(Tuple.Create(" ", 2609), Tuple.Create<System.Object, System.Int32>(monthlyClass
, 2610), false)
);

// Flag 2 asks for the monthly view, the value that sets monthlyClass to "active".
WriteLiteral(" onclick=\"LoadWidgetType3(this, 2);\"");

WriteLiteral(">");

Write(Html.T("widget-resources", "Monthly"));

WriteLiteral("</button>\r\n                    </div>\r\n\r\n                </div>\r\n               \r\n               \r\n            </div>\r\n");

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

// DefaultIfEmpty turns an empty list into one default value, so 0.00 shows instead of Average
// throwing; values 10 and 15 print as " 12.50", with the format's leading space.
Write(string.Format("{0: 0.00}", Math.Round(@model.VmResourceStatRecords.Select(x => x.AvgUsage).DefaultIfEmpty().Average(), 2)));

WriteLiteral(" ");

Write(Html.T("vm-dashboard", "MHz"));

WriteLiteral("</span>\r\n                <small");

WriteLiteral(" class=\"text-muted m-b block\"");

WriteLiteral(">");

Write(Html.T("vm-dashboard", "TotAvgCPU"));

WriteLiteral("</small>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"col-xs-4\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"h4 font-bold m-t block\"");

WriteLiteral(">");

// Largest averaged reading, rounded to two places; an empty list also shows 0.00.
Write(string.Format("{0: 0.00}", Math.Round(@model.VmResourceStatRecords.Select(x => x.AvgUsage).DefaultIfEmpty().Max(), 2)));

WriteLiteral(" ");

Write(Html.T("vm-dashboard", "MHz"));

WriteLiteral("</span>\r\n            <small");

WriteLiteral(" class=\"text-muted m-b block\"");

WriteLiteral(">");

Write(Html.T("vm-dashboard", "MaxAvgCPU"));

WriteLiteral("</small>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"col-xs-4\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"h4 font-bold m-t block\"");

WriteLiteral(">");

// Smallest averaged reading, with the same empty-list fallback to 0.00.
Write(string.Format("{0: 0.00}", Math.Round(@model.VmResourceStatRecords.Select(x => x.AvgUsage).DefaultIfEmpty().Min(), 2)));

WriteLiteral(" ");

Write(Html.T("vm-dashboard", "MHz"));

WriteLiteral("</span>\r\n            <small");

WriteLiteral(" class=\"text-muted m-b block\"");

WriteLiteral(">");

Write(Html.T("vm-dashboard", "MinAvgCPU"));

WriteLiteral("</small>\r\n        </div>\r\n    </div>\r\n    <div");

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

WriteLiteral(" id=\"CpuCanvas\"");

// These size values are temporary; CpuLine replaces this canvas with an 800 by 260 one before
// drawing.
WriteLiteral(" width=\"100\"");

WriteLiteral(" height=\"300\"");

WriteLiteral(" style=\"direction: ltr; position: absolute; left: 0px; top: 0px; width: 66.6667px; height:" +
" 250px;\"");

WriteLiteral("></canvas>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n<div");

WriteLiteral(" class=\"ibox-footer text-right\"");

WriteLiteral(">\r\n    <div>\r\n        <span>\r\n            <small>");

Write(Html.T("vm-dashboard", "downloadCPUReport"));

WriteLiteral("<a");

WriteLiteral(" href=\"javascript:void(0);\"");

// Builds jQuery.download with alternating name and value arguments: usageDate, graphType (Gtype,
// so -1 for hourly), reportType CPU_USAGE and virtualMachineId.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4595), Tuple.Create("\"", 4765)
, Tuple.Create(Tuple.Create("", 4605), Tuple.Create("jQuery.download(\'Vm/DownloadBandwidthReport\',", 4605), true)
, Tuple.Create(Tuple.Create(" ", 4650), Tuple.Create("\'usageDate\',", 4651), true)
, Tuple.Create(Tuple.Create(" ", 4663), Tuple.Create("\'", 4664), true)
, Tuple.Create(Tuple.Create("", 4665), Tuple.Create<System.Object, System.Int32>(showDate
, 4665), false)
, Tuple.Create(Tuple.Create("", 4678), Tuple.Create("\',", 4678), true)
, Tuple.Create(Tuple.Create(" ", 4680), Tuple.Create("\'graphType\',", 4681), true)
, Tuple.Create(Tuple.Create(" ", 4693), Tuple.Create("\'", 4694), true)
, Tuple.Create(Tuple.Create("", 4695), Tuple.Create<System.Object, System.Int32>(Gtype
, 4695), false)
, Tuple.Create(Tuple.Create("", 4708), Tuple.Create("\',", 4708), true)
, Tuple.Create(Tuple.Create(" ", 4710), Tuple.Create("\'reportType\',", 4711), true)
, Tuple.Create(Tuple.Create(" ", 4724), Tuple.Create("\'", 4725), true)
, Tuple.Create(Tuple.Create("", 4726), Tuple.Create<System.Object, System.Int32>(reportType
, 4726), false)
, Tuple.Create(Tuple.Create("", 4737), Tuple.Create("\',\'virtualMachineId\',", 4737), true)
, Tuple.Create(Tuple.Create("", 4758), Tuple.Create<System.Object, System.Int32>(vId
, 4758), false)
, Tuple.Create(Tuple.Create("", 4763), Tuple.Create(");", 4763), true)
);

WriteLiteral("><strong>");

Write(Html.T("vm-dashboard", "clickHere"));

WriteLiteral("</strong></a></small>\r\n        </span>\r\n    </div>\r\n</div>\r\n");

WriteLiteral(@"
        <script>
");

            
            #line 106 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
   
            // Each DateText is wrapped in double quotes and joined with commas, so two records
            // produce "a","b" for the JavaScript labels array.
            string labels = "";
            if (model != null && model.VmResourceStatRecords.Count > 0)
            {
                labels = string.Join(",", model.VmResourceStatRecords.Select(x => "\"" + x.DateText + "\""));
            }
            // Line colours and the .6-alpha fill colours below are paired by position; index stays
            // 0, so only the first pair is used.
            string[] colors = { "rgba(26,179,148,1)", "rgba(28,132,198,1)", "rgba(248,172,89,1)", "rgba(209,209,209,1)", "rgba(147,153,200,1)", "rgba(111,236,209,1)", "rgba(69,154,208,1)", "rgba(237,85,101,1)", "rgba(248,172,89,1)","rgba(72,195,170,1)","rgba(251,190,123,1)"};
            string[] bgColors = { "rgba(26,179,148,.6)", "rgba(28,132,198,.6)", "rgba(248,172,89,.6)", "rgba(209,209,209,.6)", "rgba(147,153,200,.6)", "rgba(111,236,209,.6)", "rgba(69,154,208,.6)", "rgba(237,85,101,.6)", "rgba(248,172,89,.6)", "rgba(72,195,170,.6)", "rgba(251,190,123,.6)" };
            // {0} is the legend label, {1} the fill, {2} both the line and point border colour,
            // and {3} the comma-separated data values.
            string linetemplate = " label: \"{0}\", backgroundColor: '{1}',borderColor: \"{2}\",pointBackgroundColor: \"#fff\", pointBorderColor: \"{2}\",data: [{3}] ";
            string dataset = "";
            int index = 0;

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 115 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
       // With no records dataset stays empty, so the script renders datasets: [] and the chart
       // draws no line.
       if (model != null &&  model.VmResourceStatRecords.Count > 0)
        {
            
            
            #line default
            #line hidden
            
            #line 117 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
      
            // Values are written with the invariant culture's '.' decimal mark, so a culture that
            // uses a comma does not split them inside the JavaScript data array.
            string avgUsage = string.Join(",", model.VmResourceStatRecords.Select(x => x.AvgUsage.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            // Localised legend text for the single line.
            string vmCpuCycles = Html.T("vm-dashboard", "CpuCycles");
            // For readings 10 and 15 this yields one object with the first colour pair and data:
            // [10,15], wrapped in braces for the datasets array.
            dataset = "{" + string.Format(linetemplate, vmCpuCycles, bgColors[index], colors[index], avgUsage) + "}";
                
            
            #line default
            #line hidden
            
            #line 120 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n\r\n        var cpuBarData =\r\n        {\r\n            labels: [");

            
            #line 133 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
                 // Html.Raw keeps the quotes around each label from being HTML-encoded inside the
                 // script block.
                 Write(Html.Raw(labels));

            
            #line default
            #line hidden
WriteLiteral("],\r\n            datasets: [");

            
            #line 134 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
                  // Written raw for the same reason, since the dataset string holds quoted
                  // JavaScript object syntax.
                  Write(Html.Raw(dataset));

            
            #line default
            #line hidden
// CpuLine first rebuilds the canvas, then draws a line chart whose y-axis starts at zero with at
// most five ticks; changeDate feeds getDate3, which sets the date label and calls LoadCpuGraph to
// GET Vm/VmCpuUsageReport and replace #cpu-container with the response.
WriteLiteral("]\r\n        };\r\n\r\n        var barOptions = {\r\n            responsive: true,\r\n            maintainAspectRatio: false,\r\n        };\r\n\r\n        function CpuLine(sender) {\r\n            RemoveCpuPreviousCanvas();\r\n            var grapharea = document.getElementById(\"CpuCanvas\").getContext(\"2d\");\r\n            var myNewChart = new Chart(grapharea, {\r\n                type: \'line\',\r\n                data: cpuBarData,\r\n                options: {\r\n                    responsive: true,\r\n                    maintainAspectRatio: false,\r\n                    scales: {\r\n                        yAxes: [\r\n                            {\r\n                                ticks: {\r\n                                    beginAtZero: true,\r\n                                    maxTicksLimit: 5\r\n                                }\r\n                            }\r\n                        ]\r\n                    }\r\n                }\r\n            });\r\n\r\n        }\r\n\r\n        CpuLine();\r\n         Layout.BindDatePicker();\r\n\r\n        function RemoveCpuPreviousCanvas() {\r\n            var $container = $(\"#CpuCanvas\").parent();\r\n            $container.find(\'#CpuCanvas\').remove();\r\n            $container.html(\'<canvas id=\"CpuCanvas\" width=\"800\" height=\"260\" style=\"display: block;\"></canvas>" +
"\');\r\n            };\r\n\r\n            $(\'#hourlyBtn3\').on(\"changeDate\", function (e) {\r\n                getDate3(e.date);\r\n               \r\n            });\r\n\r\n            $(\".table-condensed .prev\").children(\'i\').removeClass(\"icon-arrow-left\").addClass(\"glyphicon-ar" +
"row-left\");\r\n            $(\".table-condensed .next\").children(\'i\').removeClass(\"icon-arrow-right\").addClass(\"glyphic" +
"on-arrow-right\");\r\n            function getDate3(date) {\r\n                var dateText = $.datepicker.fo" +
"rmatDate(\'dd-MM-yy\', date);\r\n                $(\'#CpuUsageDate\').text(dateText);\r\n                LoadCpu" +
"Graph();\r\n            }\r\n\r\n       function LoadCpuGraph(sender) {\r\n           var vId = $(\"#VirtualMachin" +
"eId\").val();\r\n           var url = Common.MakeUrl(\"Vm/VmCpuUsageReport\");\r\n        var date = \"\";\r\n    " +
"    if ($(\'#CpuUsageDate\').text() == \"\" || $(\'#CpuUsageDate\').text() == null) {\r\n            date = new" +
" Date().toJSON();\r\n        } else {\r\n            date = $(\'#CpuUsageDate\').text();\r\n        }\r\n   " +
"     Layout.Loading(true);\r\n        var settings = {\r\n            \"async\": true,\r\n            \"crossDo" +
"main\": true,\r\n            \"url\": url,\r\n            \"method\": \"GET\",\r\n            \"headers\": {\r\n        " +
"        \"content-type\": \"application/x-www-form-urlencoded\"\r\n            },\r\n            \"data\": {" +
"\r\n                \"usageDate\": date,\r\n                \"virtualMachineId\": vId\r\n            }\r\n        " +
"}\r\n        $.ajax(settings).done(function (response) {\r\n            Layout.Loading(false);\r\n            $(" +
"\"#cpu-container\").html(response);\r\n        });\r\n\r\n    }\r\n     $(\'#CpuUsageDate\').val(\'");

            
            #line 206 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
                   // The search date is written between single quotes as a JavaScript string and
                   // set as the label's value.
                   Write(ViewBag.SearchDate);

            
            #line default
            #line hidden
// LoadWidgetType3 loads Vm/DailyMonthlyVmCpuUsageReport into #cpu-container, passing the button's
// flag as graphtype along with the machine id.
WriteLiteral(@"');
        $(""#CpuUsageDate"").change(function(e) {
            LoadCpuGraph();
        });

    function LoadWidgetType3(sender, flag)
    {
        var url = Common.MakeUrl(""Vm/DailyMonthlyVmCpuUsageReport"");
        Layout.Loading(true);
         $(""#cpu-container"").load(url + ""?graphtype="" + flag + ""&virtualMachineId="" + ");

            
            #line 216 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
                                                                                        // The machine id is written as a bare number and
                                                                                        // concatenated onto the query string.
                                                                                        Write(vId);

            
            #line default
            #line hidden
// The loading indicator stays on until the load callback clears it.
WriteLiteral(", function () {\r\n            Layout.Loading(false);\r\n        });\r\n    }\r\n        </scrip" +
"t>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
