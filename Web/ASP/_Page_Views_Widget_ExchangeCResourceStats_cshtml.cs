/*
 * Renders a dashboard widget that shows resource consumption as a Chart.js chart, with a summary
 * panel beside it. Execute reads the list in ViewBag.ConsumedResources twice. The first pass
 * decides which of the Daily or Monthly buttons gets the active class. The second builds
 * JavaScript literals for the chart's date labels and one dataset per list item. Those literals
 * are written raw into an inline script, which draws a bar chart on load, switches between bar and
 * line on request, and reloads the whole widget from its data-url with a graphtype query value
 * when Daily or Monthly is pressed.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Data;
    using System.Xml.Serialization;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    
    #line 1 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
    using BRARENEX.Web.Models.Reports;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
    
    #line default
    #line hidden
    /// <summary>
    /// Takes its data from ViewBag.ConsumedResources rather than from the page model.
    /// </summary>
    public class _Page_Views_Widget_ExchangeCResourceStats_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        #line default

#line hidden

public _Page_Views_Widget_ExchangeCResourceStats_cshtml()
        {
        }
        /// <summary>
        /// Casts the current context's application object to global_asax; the cast throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
// Runs in the browser as the markup arrives and sets the element with id activecategoryFlag, which
// this view does not itself render, to 2.
WriteLiteral("    <script>\r\n        $(\'#activecategoryFlag\').val(2);\r\n    </script>\r\n");
 // Each of these two strings is either empty or " active" and is appended to one button's class
 // list. At most one of them is set, and both stay empty when the list is null or empty.
 string isActive = "";
string displayFullChart = "";
// Each DailyResUsageModel becomes one chart dataset; if the ViewBag entry holds another type, this
// assignment throws at run time.
List<DailyResUsageModel> mongoResultList = ViewBag.ConsumedResources;
 if (mongoResultList != null && mongoResultList.Count > 0) {
var model = mongoResultList.FirstOrDefault().Usage;
 // The choice looks only at the first item's Usage entries. Fewer than 14 entries (for example 12)
 // marks Monthly active, while 14 or more (for example 30) marks Daily active. A null Usage also
 // falls through to the Daily branch.
 if (model != null && model.Select(x => x.DateText).Count()<14)
{
isActive = " active";
                       } else 
{
displayFullChart = " active";
}
} 

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"ibox float-e-margins panel-stats-graph\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n        <h2>\r\n");

WriteLiteral("            ");

            
            #line 35 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
       // Heading words come from Html.T lookups in the widget-resources group; the middle word is
       // hidden on small and extra-small screens.
       Write(Html.T("widget-resources", "CResource"));

            
            #line default
            #line hidden
WriteLiteral("<span");

WriteLiteral(" class=\"hidden-sm hidden-xs\"");

WriteLiteral(">&nbsp;");

            
            #line 35 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
                                                   Write(Html.T("widget-resources", "Consumption"));

            
            #line default
            #line hidden
WriteLiteral("</span>&nbsp;");

            
            #line 35 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
                                                                                                          Write(Html.T("widget-resources", "Stats"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </h2>\r\n        <div");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"btn-group\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

// The Daily button's classes end with displayFullChart, so it is highlighted when the first item
// has 14 or more usage entries; pressing it reloads the widget with graphtype 0.
WriteAttribute("class", Tuple.Create(" class=\"", 1063), Tuple.Create("\"", 1104)
, Tuple.Create(Tuple.Create("", 1071), Tuple.Create("btn", 1071), true)
, Tuple.Create(Tuple.Create(" ", 1074), Tuple.Create("btn-xs", 1075), true)
, Tuple.Create(Tuple.Create(" ", 1081), Tuple.Create("btn-white", 1082), true)
            
            #line 39 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
, Tuple.Create(Tuple.Create(" ", 1091), Tuple.Create<System.Object, System.Int32>(displayFullChart, 1092), false)
);

WriteLiteral(" onclick=\"LoadCResourceWidgetType(this, 0);\"");

WriteLiteral(">");

            
            #line 39 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
                                                                                                            Write(Html.T("widget-resources", "Daily"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

// The Monthly button's classes end with isActive and its click reloads the widget with graphtype
// 2.
WriteAttribute("class", Tuple.Create(" class=\"", 1234), Tuple.Create("\"", 1277)
, Tuple.Create(Tuple.Create("", 1242), Tuple.Create("btn", 1242), true)
, Tuple.Create(Tuple.Create(" ", 1245), Tuple.Create("btn-xs", 1246), true)
, Tuple.Create(Tuple.Create(" ", 1252), Tuple.Create("btn-white", 1253), true)
            
            #line 40 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
, Tuple.Create(Tuple.Create(" ", 1262), Tuple.Create<System.Object, System.Int32>(isActive, 1263), false)
);

WriteLiteral(" onclick=\"LoadCResourceWidgetType(this, 2);\"");

WriteLiteral(">");

            
            #line 40 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
                                                                                                     Write(Html.T("widget-resources", "Monthly"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"pull-right m-r-lg\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"btn-group\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

// The bar-chart button starts active because the script draws a bar chart as soon as it runs.
WriteLiteral(" class=\"btn btn-xs btn-white active\"");

WriteLiteral(" onclick=\"CRBar(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-bar-chart\"");

WriteLiteral("></i></button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-xs btn-white \"");

WriteLiteral(" onclick=\"CRLine(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-line-chart\"");

WriteLiteral("></i></button>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-lg-4 col-sm-12 pull-left b-r\"");

WriteLiteral(">\r\n");

            
            #line 61 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
       // Writes the output of the Widget controller's AllExchangeCResourceStats action into the
       // left column, in place, before the chart column is written.
       Html.RenderAction("AllExchangeCResourceStats", "Widget");

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"col-lg-8 col-sm-12 col-xs-12 pull-right\"");

WriteLiteral(">\r\n                <canvas");

// The script finds the drawing surface by this id, and RemovePreviousCRCanvas later replaces the
// element with one of the same id, width and height.
WriteLiteral(" id=\"CResourceCanvas\"");

WriteLiteral(" width=\"800\"");

WriteLiteral(" height=\"260\"");

WriteLiteral(" style=\"display: block;\"");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral("></canvas>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n<script>\r\n\r\n");

            
            #line 74 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
     
        List<DailyResUsageModel> mongoResultListforGraph = ViewBag.ConsumedResources;
        string datelabels = "";
        if (mongoResultListforGraph != null && mongoResultListforGraph.Count > 0)
        {
            var firstUsage = mongoResultListforGraph.FirstOrDefault().Usage;
            if (firstUsage != null)
            {
                // Labels come from the first item only, each wrapped in double quotes, so DateText
                // values 01 and 02 give "01","02". The chart pairs every dataset's counts with
                // these labels by position.
                datelabels = string.Join(",", firstUsage.Select(x => "\"" + x.DateText + "\""));
            }
        };
        // Twelve opaque colours; lineColor holds the same colours at 0.6 alpha. Both arrays are
        // indexed by the same colorCounter, so the translucent fill and the opaque border of a
        // dataset match.
        string[] backgroundColor = new[] { "rgba(26,179,148,1)", "rgba(42,102,161,1)", "rgba(11,141,37,1)" , "rgba(248,172,89,1)", "rgba(209,209,209,1)"
            ,"rgba(147,153,200,1)" ,"rgba(111,236,209,1)","rgba(69,154,208,1)", "rgba(237,85,101,1)" , "rgba(248,172,89,1)", "rgba(72,195,170,1)","rgba(251,190,123,1)"};
        string[] lineColor = new[] { "rgba(26,179,148,.6)", "rgba(42,102,161,.6)", "rgba(11,141,37,.6)", "rgba(248,172,89,.6)", "rgba(209,209,209,.6)"
        ,"rgba(147,153,200,.6)" ,"rgba(111,236,209,.6)","rgba(69,154,208,.6)", "rgba(237,85,101,.6)", "rgba(248,172,89,.6)", "rgba(72,195,170,.6)","rgba(251,190,123,.6)" };


        // Format slots: {0} the resource name, {1} the fill colour, {2} the border and point
        // border colour, {3} the comma-separated counts. The name is JavaScript-string encoded
        // before it is placed in the script; the other values go in as they are.
        string datasetformat = " label: \"{0}\", backgroundColor: \'{1}\',borderColor: \"{2}\",pointBackgroundColor: \"#fff\", pointBorderColor: \"{2}\",data: [{3}] ";
        string lineData = "";
        int colorCounter = 0;
        if (mongoResultListforGraph != null && mongoResultListforGraph.Count > 0)
        {
            string target;
            string datasetname, dataset;
            foreach (DailyResUsageModel item in mongoResultListforGraph)
            {
                // Counts are joined in Usage order; a null Usage yields an empty data array for
                // that resource.
                target = item.Usage == null ? "" : string.Join(",", item.Usage.Select(x => x.Count));
                datasetname = HttpUtility.JavaScriptStringEncode(item.ResourceDisplayName);
                dataset = "{" + string.Format(datasetformat, datasetname, lineColor[colorCounter], backgroundColor[colorCounter], target) + "}";

                // A comma goes before every dataset except the first. Because colorCounter wraps
                // to 1 rather than 0, it never returns to 0, so the separator stays correct after
                // a wrap.
                if (colorCounter > 0)
                {
                    lineData += ",";
                }
                lineData += dataset;
                colorCounter = colorCounter + 1;
                // With 12 colours, datasets 1 to 12 use indices 0 to 11 and the 13th uses index 1
                // again. Index 0 is therefore used only by the first dataset.
                if (colorCounter == backgroundColor.Count()) { colorCounter = 1; }
            }
        }

    
#line default
#line hidden
// barData is the single object both chart functions draw from; its labels and datasets are filled
// from datelabels and lineData.
WriteLiteral("\r\n\r\n        var barData =\r\n        {\r\n            labels: [");

            
            #line 108 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
                // Html.Raw is required because the labels already carry their own double quotes;
                // normal encoding would turn them into &quot; and break the script.
                Write(Html.Raw(datelabels));

            
            #line default
            #line hidden
WriteLiteral("],\r\n            datasets: [");

            
            #line 109 "..\..\Views\Widget\ExchangeCResourceStats.cshtml"
                  // lineData is written raw so its braces and quotes remain script syntax; the
                  // names inside were already JavaScript-string encoded when each dataset was
                  // built.
                  Write(Html.Raw(lineData));

            
            #line default
            #line hidden
// CRBar and CRLine differ only in chart type. Each marks its button active, swaps in a fresh
// canvas and draws barData with a y axis starting at zero and at most five ticks. The bare CRBar()
// call runs before RemovePreviousCRCanvas and SetAvtiveBtn appear in the source, which works
// because JavaScript hoists function declarations; with no sender, SetAvtiveBtn changes no button.
// LoadCResourceWidgetType replaces the enclosing .async-widget's content with the response from
// its data-url plus ?graphtype=flag, showing Layout.Loading until it completes.
WriteLiteral("]\r\n        };\r\n\r\n        var barOptions = {\r\n            responsive: true,\r\n    " +
"        maintainAspectRatio: false,\r\n        };\r\n\r\n\r\n        function CRBa" +
"r(sender) {\r\n            SetAvtiveBtn(sender);\r\n            RemovePreviousC" +
"RCanvas();\r\n            var grapharea = document.getElementById(\"CResourceCanv" +
"as\").getContext(\"2d\");\r\n            var myNewChart = new Chart(grapharea, {\r\n " +
"               type: \'bar\',\r\n                data: barData,\r\n                op" +
"tions: {\r\n                    responsive: true,\r\n                    maintai" +
"nAspectRatio: false,\r\n                    scales: {\r\n                        yA" +
"xes: [\r\n                            {\r\n                                ticks: {" +
"\r\n                                    beginAtZero: true,\r\n                      " +
"              maxTicksLimit: 5\r\n                                }\r\n             " +
"               }\r\n                        ]\r\n                    }\r\n        " +
"        }\r\n            });\r\n        }\r\n\r\n        function CRLine(sender) {\r\n   " +
"         SetAvtiveBtn(sender);\r\n            RemovePreviousCRCanvas();\r\n        " +
"    var grapharea = document.getElementById(\"CResourceCanvas\").getContext(\"2d" +
"\");\r\n            var myNewChart = new Chart(grapharea, {\r\n                type" +
": \'line\',\r\n                data: barData,\r\n                options: {\r\n       " +
"             responsive: true,\r\n                    maintainAspectRatio: false" +
",\r\n                    scales: {\r\n                        yAxes: [\r\n           " +
"                 {\r\n                                ticks: {\r\n                 " +
"                   beginAtZero: true,\r\n                                    max" +
"TicksLimit: 5\r\n                                }\r\n                            }" +
"\r\n                        ]\r\n                    }\r\n                }\r\n       " +
"     });\r\n\r\n        }\r\n\r\n        CRBar();\r\n\r\n     \r\n            function " +
"RemovePreviousCRCanvas() {\r\n                var $container = $(\"#CResourceCan" +
"vas\").parent();\r\n                $container.find(\'#CResourceCanvas\').remove(" +
");\r\n                $container.html(\'<canvas id=\"CResourceCanvas\" width=\"800\"" +
" height=\"260\" style=\"display: block;\"></canvas>\');\r\n            };\r\n        " +
"function SetAvtiveBtn(sender) {\r\n            $(sender).closest(\".btn-group\").fi" +
"nd(\".active\").removeClass(\"active\");\r\n            $(sender).addClass(\"active\");" +
"\r\n        };\r\n      \r\n        function LoadCResourceWidgetType(sender, flag)" +
" {\r\n            var $container = $(sender).closest(\".async-widget\");\r\n         " +
"   var url = $container.data(\"url\");\r\n            Layout.Loading(true);\r\n    " +
"        $container.load(url + \"?graphtype=\" + flag, function () {\r\n             " +
"   Layout.Loading(false);\r\n            });\r\n        }\r\n</script>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
