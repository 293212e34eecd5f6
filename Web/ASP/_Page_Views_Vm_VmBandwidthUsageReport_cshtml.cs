/*
 * Renders a virtual machine's bandwidth usage report as an HTML fragment. It reads the records,
 * graph type, search date and machine id from ViewBag and copies the records, in reverse order,
 * into a local model. It then writes a header with Hourly, Daily and Monthly buttons, three
 * figures in GB (total, maximum and minimum), a chart canvas and a download link. The same
 * reversed list feeds an inline script that builds Chart.js data and draws a line chart as soon as
 * the script runs. The Daily and Monthly buttons reload the fragment with a new graph type, and
 * picking a date on the Hourly button fetches Vm/VmBandwidthUsageReportHourly by AJAX and swaps
 * that response in.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Virtualization;

    [System.Web.Mvc.ValidateInputAttribute(false)]
    public class _Page_Views_Vm_VmBandwidthUsageReport_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        
        
        #line 3265 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
        
        #line default
        #line hidden
        
        /// <summary>
        /// Casts the running application object to the site's global_asax type; if the application
        /// object is of any other type, the cast throws InvalidCastException.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Writes the page top to bottom in one pass. The server block first sets model, date,
        /// groupType and the three CSS class strings, and every later Write and WriteAttribute
        /// reads those locals, so they must be ready before any markup is emitted.
        /// </summary>
        public override void Execute() {
            
            #line 2 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
  
    // The as-cast yields null when ConsumedResources is absent or is not a List of
    // VmResourceStatModel, and the check below then skips all record handling.
    List<VmResourceStatModel> VmResourceStatRecords = ViewBag.ConsumedResources as List<VmResourceStatModel>;
    // A fresh local model rather than one passed in; the summary figures, the chart labels and the
    // chart data all read its VmResourceStatRecords.
    VmResourceStatsListModel model = new VmResourceStatsListModel();
    // GraphType falls back to "-1" when absent. The switch treats "2" as monthly, "0" as daily and
    // every other value, "-1" included, as hourly.
    string groupType = (ViewBag.GraphType != null) ? ViewBag.GraphType : "-1";
    // At most one of these three strings becomes non-empty, and it is appended to that button's
    // class list so the current graph type renders highlighted.
    string classNameHourly = "";
    string classNameDaily = "";
    string classNameMonthly = "";
    int hourlyGraph = 0;
    // A null list and an empty list both skip the switch and the copy. All three class strings
    // stay empty, so no button is highlighted.
    if (VmResourceStatRecords != null && VmResourceStatRecords.Count > 0) {
        switch (groupType) {
            case "2":
                var bandWidth = VmResourceStatRecords[0].AvgUsage;
                classNameMonthly = " active";

                break;
            case "0":
                var totoal = VmResourceStatRecords.Sum(t => t.AvgUsage);
                classNameDaily = " active";
                break;
            default:
                classNameHourly = "active";
                break;
        }
        if (VmResourceStatRecords != null && VmResourceStatRecords.Any()) {
            // Copies only DateText and AvgUsage into new objects and reverses their order, so
            // records listed as day 3, day 2, day 1 are drawn left to right as day 1, day 2, day
            // 3. ToList materializes the copy before the Clear below runs; a lazy query would be
            // emptied by that Clear.
            var brandWidthlist = VmResourceStatRecords.Select(k => new VmResourceStatModel() {
                DateText = k.DateText,
                AvgUsage = k.AvgUsage
            }).Reverse().ToList();
            // Empties the very list that ViewBag.ConsumedResources refers to, so any other reader
            // of that list finds it empty afterwards; the model keeps the copied list.
            VmResourceStatRecords.Clear();
            model.VmResourceStatRecords = brandWidthlist;
        }
    }

    // GraphType must be an integer string here, because int.Parse throws FormatException
    // otherwise; "2" gives 2 and "-1" gives -1.
    int currentType = int.Parse(groupType);
    // Without a SearchDate the current server time is used, formatted by DateTime.ToString in the
    // current culture. This text is shown in the hourly date label and is passed as usageDate to
    // the download call.
    string date = (ViewBag.SearchDate != null) ? ViewBag.SearchDate : DateTime.Now.ToString();
    // Sent as the reportType argument of the download call in the footer.
    var seriesName = "BAND_WIDTH_USAGE";
    // Defaults to 0 when the ViewBag entry is null; the download link below reads
    // ViewBag.VirtualMachineId itself rather than this local.
    int virtualMachineId = (ViewBag.VirtualMachineId != null) ? ViewBag.VirtualMachineId : 0;


#line default
#line hidden
            WriteLiteral("\r\n\r\n\r\n\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n        <h2>\r\n");

WriteLiteral("            ");

            
            #line 54 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
       Write(Html.T("vm-dashboard", "BandwidthUsageReport"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");

WriteLiteral("\r\n    </h2>\r\n        <div");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n");

            
            #line 58 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
            
            #line default
            #line hidden
            
            #line 58 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
              
                // Only groupType "-1" prints the date into the label. Every other type renders the
                // same id with empty text, which the script's getDate fills once a date is picked.
                if (@groupType == "-1") {
            
            #line default
            #line hidden
WriteLiteral("                <label");

WriteLiteral(" id=\"BandwidthUsageDate\"");

WriteLiteral(" class=\"date-label\"");

WriteLiteral(" > ");

            
            #line 60 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                              Write(date);

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n");

            
            #line 61 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                }
                else {
            
            #line default
            #line hidden
WriteLiteral("                <label");

WriteLiteral(" id=\"BandwidthUsageDate\"");

WriteLiteral(" class=\"date-label\"");

WriteLiteral(" > </label>\r\n");

            
            #line 64 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"btn-group\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

// The hourly button's class list is the fixed classes plus classNameHourly, which is "active" for
// any groupType other than "0" or "2" when records exist.
WriteAttribute("class", Tuple.Create(" class=\"", 2682), Tuple.Create("\"", 2739)
, Tuple.Create(Tuple.Create("", 2690), Tuple.Create("btn", 2690), true)
, Tuple.Create(Tuple.Create(" ", 2693), Tuple.Create("btn-xs", 2694), true)
, Tuple.Create(Tuple.Create(" ", 2700), Tuple.Create("btn-white", 2701), true)
, Tuple.Create(Tuple.Create(" ", 2710), Tuple.Create("date-container", 2711), true)
, Tuple.Create(Tuple.Create(" ", 2725), Tuple.Create(
#line 65 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                              
                                @classNameHourly

#line default
#line hidden
, 2726), false)
);

// This button has no onclick; the script finds it by the hourlyBtn id and binds a changeDate
// handler that loads the hourly graph for the chosen date.
WriteLiteral(" id=\"hourlyBtn\"");

WriteLiteral(" data-date=\"\"");

WriteLiteral(" data-date-format=\"dd-M-yyyy\"");

WriteLiteral(">");

            
            #line 65 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                                                                                                                                                           Write(Html.T("widget-resources", "Hourly"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

// The daily button gains the active class when groupType is "0", and its onclick asks the script
// to reload the fragment with graph type 0.
WriteAttribute("class", Tuple.Create(" class=\"", 2883), Tuple.Create("\"", 2924)
, Tuple.Create(Tuple.Create("", 2891), Tuple.Create("btn", 2891), true)
, Tuple.Create(Tuple.Create(" ", 2894), Tuple.Create("btn-xs", 2895), true)
, Tuple.Create(Tuple.Create(" ", 2901), Tuple.Create("btn-white", 2902), true)
, Tuple.Create(Tuple.Create(" ", 2911), Tuple.Create(
#line 69 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                              
                                classNameDaily

#line default
#line hidden
, 2912), false)
);

WriteLiteral(" onclick=\"LoadWidgetType(this, 0);\"");

WriteLiteral(">");

            
            #line 69 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                                                                                                                                       Write(Html.T("widget-resources", "Daily"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

// The monthly button gains the active class when groupType is "2", and its onclick reloads the
// fragment with graph type 2.
WriteAttribute("class", Tuple.Create(" class=\"", 3045), Tuple.Create("\"", 3088)
, Tuple.Create(Tuple.Create("", 3053), Tuple.Create("btn", 3053), true)
, Tuple.Create(Tuple.Create(" ", 3056), Tuple.Create("btn-xs", 3057), true)
, Tuple.Create(Tuple.Create(" ", 3063), Tuple.Create("btn-white", 3064), true)
, Tuple.Create(Tuple.Create(" ", 3073), Tuple.Create(
#line 73 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                              
                                classNameMonthly

#line default
#line hidden
, 3074), false)
);

WriteLiteral(" onclick=\"LoadWidgetType(this, 2);\"");

WriteLiteral(">");

            
            #line 73 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                                                                                                                                          Write(Html.T("widget-resources", "Monthly"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n\r\n        </div>\r\n\r\n</div>\r\n");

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

// decimal.Round uses banker's rounding before formatting, so a total of 12.345 becomes 12.34 while
// 12.355 becomes 12.36. The " 0.00" format then keeps two decimals and adds a leading space,
// giving " 12.34".
WriteLiteral(">");

            
            #line 84 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                            // Sum, Max and Min below run on
                                                            // model.VmResourceStatRecords directly; a day
                                                            // without records shows 0.
                                                            Write(string.Format("{0: 0.00}", decimal.Round(model.VmResourceStatRecords.Sum(x => x.AvgUsage), 2)));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 84 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                                                                                                                                                                   Write(Html.T("add-profile", "GB"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                <small");

WriteLiteral(" class=\"text-muted m-b block\"");

WriteLiteral("> ");

            
            #line 85 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                                Write(Html.T("vm-dashboard", "TotalBandwidthUsage"));

            
            #line default
            #line hidden
WriteLiteral("</small>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"col-xs-4\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"h4 font-bold m-t block\"");

WriteLiteral(">");

            
            #line 88 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                            // DefaultIfEmpty supplies a single zero when there
                                                            // are no records, so Max returns 0 instead of
                                                            // throwing InvalidOperationException on an empty
                                                            // sequence.
                                                            Write(string.Format("{0: 0.00}", decimal.Round(model.VmResourceStatRecords.Select(x => x.AvgUsage).DefaultIfEmpty().Max(), 2)));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 88 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                                                                                                                                                                   Write(Html.T("add-profile", "GB"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n            <small");

WriteLiteral(" class=\"text-muted m-b block\"");

WriteLiteral(">");

            
            #line 89 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                              Write(Html.T("vm-dashboard", "MaxBandwidthUsage"));

            
            #line default
            #line hidden
WriteLiteral("</small>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"col-xs-4\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"h4 font-bold m-t block\"");

WriteLiteral(">");

            
            #line 92 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                            // Uses the same empty-list guard as the maximum;
                                                            // with values 3, 7 and 5 the minimum is written as "
                                                            // 3.00".
                                                            Write(string.Format("{0: 0.00}", decimal.Round(model.VmResourceStatRecords.Select(x => x.AvgUsage).DefaultIfEmpty().Min(), 2)));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 92 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                                                                                                                                                                   Write(Html.T("add-profile", "GB"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n            <small");

WriteLiteral(" class=\"text-muted m-b block\"");

WriteLiteral(">");

            
            #line 93 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                              Write(Html.T("vm-dashboard", "MinBandwidthUsage"));

            
            #line default
            #line hidden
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

// RemovePreviousCanvas replaces this canvas with a new 800 by 260 one before each chart is drawn,
// and Line runs on load, so these size attributes hold only until the first draw.
WriteLiteral(" class=\"flot-base\"");

WriteLiteral(" id=\"bandwidthCanvas\"");

WriteLiteral(" width=\"100\"");

WriteLiteral(" height=\"300\"");

WriteLiteral(" style=\"direction: ltr; position: absolute; left: 0px; top: 0px; width: 66.6667px; hei" +
"ght: 250px;\"");

WriteLiteral("></canvas>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        \r\n" +
"    </div>\r\n</div>\r\n\r\n");

WriteLiteral("<div");

WriteLiteral(" class=\"ibox-footer text-right\"");

WriteLiteral(">\r\n    <div>\r\n        <span>\r\n            <small>");

            
            #line 147 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
              Write(Html.T("vm-dashboard", "downloadBandwidthReport"));

            
            #line default
            #line hidden
// The href does nothing by itself; the download is started by the onclick handler built next.
WriteLiteral(" <a");

WriteLiteral(" href=\"javascript:void(0);\"");

// Produces jQuery.download('Vm/DownloadBandwidthReport', 'usageDate', date, 'graphType',
// groupType, 'reportType', seriesName, 'virtualMachineId', id) as name and value pairs. The first
// three values are single-quoted and the machine id is written unquoted.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 5031), Tuple.Create("\"", 5225)
            
            #line 147 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
, Tuple.Create(Tuple.Create("", 5041), Tuple.Create("jQuery.download('Vm/DownloadBandwidthReport',"
, 5041), true)
, Tuple.Create(Tuple.Create(" ", 5086), Tuple.Create("\'usageDate\',", 5087), true)
, Tuple.Create(Tuple.Create(" ", 5099), Tuple.Create("\'", 5100), true)
, Tuple.Create(Tuple.Create("", 5101), Tuple.Create(
#line 147 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                date

#line default
#line hidden
, 5101), false)
, Tuple.Create(Tuple.Create("", 5120), Tuple.Create("\',", 5120), true)
, Tuple.Create(Tuple.Create(" ", 5122), Tuple.Create("\'graphType\',", 5123), true)
, Tuple.Create(Tuple.Create(" ", 5135), Tuple.Create("\'", 5136), true)
, Tuple.Create(Tuple.Create("", 5137), Tuple.Create(
#line 147 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                 groupType

#line default
#line hidden
, 5137), false)
, Tuple.Create(Tuple.Create("", 5147), Tuple.Create("\',", 5147), true)
, Tuple.Create(Tuple.Create(" ", 5149), Tuple.Create("\'reportType\',", 5150), true)
, Tuple.Create(Tuple.Create(" ", 5163), Tuple.Create("\'", 5164), true)
, Tuple.Create(Tuple.Create("", 5165), Tuple.Create(
#line 147 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                                               seriesName

#line default
#line hidden
, 5165), false)
, Tuple.Create(Tuple.Create("", 5176), Tuple.Create("\',", 5176), true)
, Tuple.Create(Tuple.Create(" ", 5178), Tuple.Create("\'virtualMachineId\',", 5179), true)
, Tuple.Create(Tuple.Create(" ", 5198), Tuple.Create(
#line 147 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                                                                                   (object)ViewBag.VirtualMachineId

#line default
#line hidden
, 5198), false)
, Tuple.Create(Tuple.Create("", 5223), Tuple.Create(");", 5223), true)
);

WriteLiteral("><strong>");

            
            #line 147 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                                                                                                                                  Write(Html.T("vm-dashboard", "clickHere"));

            
            #line default
            #line hidden
WriteLiteral("</strong></a></small>\r\n        </span>\r\n    </div>\r\n </div>\r\n\r\n<script>\r\n");

            
            #line 153 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
             
        // Each reversed DateText is wrapped in double quotes and the results are joined with
        // commas, for example "01","02", to sit inside the labels: [ ] array of the script. With
        // no records, labels stays empty and the array is empty.
        string labels = "";
        if (model != null && model.VmResourceStatRecords.Count > 0) {
            labels = string.Join(",", model.VmResourceStatRecords.Select(x => "\"" + x.DateText + "\""));
        }

        string[] backgroundColor = { "rgba(26,179,148,1)", "rgba(28,132,198,1)", "rgba(248,172,89,1)", "rgba(209,209,209,1)", "rgba(147,153,200,1)", "rgba(111,236,209,1)", "rgba(69,154,208,1)", "rgba(237,85,101,1)", "rgba(248,172,89,1)", "rgba(72,195,170,1)", "rgba(251,190,123,1)" };
        string[] borderColor = { "rgba(26,179,148,.6)", "rgba(28,132,198,.6)", "rgba(248,172,89,.6)", "rgba(209,209,209,.6)", "rgba(147,153,200,.6)", "rgba(111,236,209,.6)", "rgba(69,154,208,.6)", "rgba(237,85,101,.6)", "rgba(248,172,89,.6)", "rgba(72,195,170,.6)", "rgba(251,190,123,.6)" };
        // Template for the body of one Chart.js dataset: {0} is the legend label, {1} the fill
        // color, {2} both the line and the point border color, and {3} the comma-joined values. It
        // contains no braces, because string.Format would read them as format items, so the caller
        // adds them when the template is filled.
        string datasetData = " label: \"{0}\", backgroundColor: '{1}',borderColor: \"{2}\",pointBackgroundColor: \"#fff\", pointBorderColor: \"{2}\",data: [{3}] ";
        string dataSets = "";
        int index = 0;
        string label = "";

#line default
#line hidden
WriteLiteral("\r\n");

            
            #line 174 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
         // With no records, dataSets stays empty, which gives datasets: [] and a chart with no
         // series.
         if (model != null && model.VmResourceStatRecords.Count > 0) {
            // Each value is written with the invariant culture's '.' decimal mark, so a culture that
            // uses a comma does not split it into two elements inside data: [...].
            string values = string.Join(",", model.VmResourceStatRecords.Select(x => x.AvgUsage.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            label = Html.T("widget", "bandwidth");
            // With index 0, the format puts "rgba(26,179,148,.6)" from borderColor into the
            // backgroundColor slot, and "rgba(26,179,148,1)" from backgroundColor into the
            // borderColor and pointBorderColor slots.
            dataSets = "{" + string.Format(datasetData, label, borderColor[index], backgroundColor[index], values) + "}";
        }

#line default
#line hidden
// From here on the literal text is JavaScript inside the script element, and barData is assembled
// from the labels and dataSets strings built above.
WriteLiteral("\r\n\r\n\r\n\r\n\r\n        var barData =\r\n        {\r\n            labels: [");

            
            #line 182 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                 // Html.Raw writes the labels unencoded; HTML encoding would turn their double
                 // quotes into &quot; and break the script's array syntax.
                 Write(Html.Raw(labels));

            
            #line default
            #line hidden
WriteLiteral("],\r\n            datasets: [");

            
            #line 183 "..\..\Views\Vm\VmBandwidthUsageReport.cshtml"
                  // Raw for the same reason as the labels: the dataset object literal holds quotes
                  // that must reach the script unchanged.
                  Write(Html.Raw(dataSets));

            
            #line default
            #line hidden
// Line() runs as soon as the script is parsed, so the chart appears without a click. With no
// sender, SetAvtiveBtn matches nothing and keeps the server-set active class. Each draw first
// swaps in a fresh canvas, so every Chart gets its own canvas element. LoadWidgetType reloads
// #bandwidth-container from Vm/VmBandwidthUsageReport with graphtype and the #VirtualMachineId
// value, which renders this view again. getDate writes the picked date into #BandwidthUsageDate
// before LoadBandwidthGraph reads that text as usageDate, which falls back to the current time as
// JSON only when the label is empty.
WriteLiteral("]\r\n        };\r\n\r\n        var barOptions = {\r\n            responsive: true,\r\n            " +
"maintainAspectRatio: false,\r\n        };\r\n\r\n\r\n        function Bar(sender) {\r\n            SetAv" +
"tiveBtn(sender);\r\n            RemovePreviousCanvas();\r\n            var grapharea = document" +
".getElementById(\"bandwidthCanvas\").getContext(\"2d\");\r\n            var myNewChart = new Char" +
"t(grapharea, {\r\n                type: \'bar\',\r\n                data: barData,\r\n              " +
"  options: {\r\n                    responsive: true,\r\n                    maintainAspectRa" +
"tio: false,\r\n                    scales: {\r\n                        yAxes: [\r\n              " +
"              {\r\n                                ticks: {\r\n                                   " +
" beginAtZero: true,\r\n                                    maxTicksLimit: 5\r\n                " +
"                }\r\n                            }\r\n                        ]\r\n                 " +
"   }\r\n                }\r\n            });\r\n        }\r\n\r\n        function Line(sender) {\r" +
"\n            SetAvtiveBtn(sender);\r\n            RemovePreviousCanvas();\r\n            var grap" +
"harea = document.getElementById(\"bandwidthCanvas\").getContext(\"2d\");\r\n            var myNewC" +
"hart = new Chart(grapharea, {\r\n                type: \'line\',\r\n                data: barData,\r\n    " +
"            options: {\r\n                    responsive: true,\r\n                    maintain" +
"AspectRatio: false,\r\n                    scales: {\r\n                        yAxes: [\r\n           " +
"                 {\r\n                                ticks: {\r\n                                  " +
"  beginAtZero: true,\r\n                                    maxTicksLimit: 5\r\n                    " +
"            }\r\n                            }\r\n                        ]\r\n                    }" +
"\r\n                }\r\n            });\r\n\r\n        }\r\n\r\n        Line();\r\n\r\n        func" +
"tion RemovePreviousCanvas() {\r\n\r\n            var $container = $(\"#bandwidthCanvas\").parent()" +
";\r\n            $container.find(\'#bandwidthCanvas\').remove();\r\n            $container.html(\'" +
"<canvas id=\"bandwidthCanvas\" width=\"800\" height=\"260\" style=\"display: block;\"></canvas>\');\r" +
"\n        };\r\n\r\n        function SetAvtiveBtn(sender) {\r\n            $(sender).closest(\".btn" +
"-group\").find(\".active\").removeClass(\"active\");\r\n            $(sender).addClass(\"active\");" +
"\r\n        };\r\n        function LoadWidget1(sender, flag) {\r\n            var $container = $" +
"(sender).closest(\".async-widget\");\r\n            var url = $container.data(\"url\");\r\n\r\n    " +
"        Layout.Loading(true);\r\n            $container.load(url + \"?category=\" + flag, functi" +
"on () {\r\n                Layout.Loading(false);\r\n            });\r\n        }\r\n        fun" +
"ction LoadWidgetType(sender, flag) {\r\n            var vId = $(\"#VirtualMachineId\").val();\r\n   " +
"         var url = Common.MakeUrl(\"Vm/VmBandwidthUsageReport\");\r\n            Layout.Loading(t" +
"rue);\r\n            $(\"#bandwidth-container\").load(url + \"?graphtype=\" + flag + \"&virtualMachin" +
"eId=\" + vId, function () {\r\n                Layout.Loading(false);\r\n            });\r\n    }\r\n  " +
"  Layout.BindDatePicker();\r\n    $(\'#hourlyBtn\').on(\"changeDate\", function (e) {\r\n        ge" +
"tDate(e.date);\r\n    });\r\n\r\n    $(\".table-condensed .prev\").children(\'i\').removeClass(\"icon-" +
"arrow-left\").addClass(\"glyphicon-arrow-left\");\r\n    $(\".table-condensed .next\").children(\'" +
"i\').removeClass(\"icon-arrow-right\").addClass(\"glyphicon-arrow-right\");\r\n    function getDate" +
"(date) {\r\n        var dateText = $.datepicker.formatDate(\'dd-MM-yy\', date);\r\n        $(\'#Ba" +
"ndwidthUsageDate\').text(dateText);\r\n        LoadBandwidthGraph();\r\n    }\r\n\r\n    function Lo" +
"adBandwidthGraph(sender) {\r\n        var vId = $(\"#VirtualMachineId\").val();\r\n        var url " +
"= Common.MakeUrl(\"Vm/VmBandwidthUsageReportHourly\");\r\n        var date = \"\";\r\n        if ($(" +
"\'#BandwidthUsageDate\').text() == \"\" || $(\'#BandwidthUsageDate\').text() == null) {\r\n         " +
"   date = new Date().toJSON();\r\n        } else {\r\n            date = $(\'#BandwidthUsageDate\')" +
".text();\r\n        }\r\n        Layout.Loading(true);\r\n        var settings = {\r\n            \"as" +
"ync\": true,\r\n            \"crossDomain\": true,\r\n            \"url\": url,\r\n            \"method\"" +
": \"GET\",\r\n            \"headers\": {\r\n                \"content-type\": \"application/x-www-form-" +
"urlencoded\"\r\n            },\r\n            \"data\": {\r\n                \"usageDate\": date," +
"\r\n                \"virtualMachineId\": vId\r\n            }\r\n        }\r\n        $.ajax(setting" +
"s).done(function (response) {\r\n            Layout.Loading(false);\r\n            $(\"#bandwidth-con" +
"tainer\").html(response);\r\n        });\r\n    }\r\n</script>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
