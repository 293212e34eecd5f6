/*
 * Renders a disk usage panel for a DiskUsageReportModel: a heading, a hidden warning, a canvas, a
 * table of figures and a script that draws a pie chart on that canvas. ViewBag.Flag drives the
 * output: it picks the heading and the table layout, and it is appended to each element id so the
 * script below selects the elements written for the same flag value. The script comes after the
 * markup and reads the same Model.DiskReport list: it fills the chart's labels and values from it,
 * turns tooltips off when the first entry is unlimited, and, when the list is null or empty, shows
 * the warning and hides the table.
 */
#pragma warning disable 1591

namespace ASP
{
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
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Configurations;
    
    #line 2 "..\..\Configuration\DiskUsageGraph.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Models;
    
    #line 3 "..\..\Configuration\DiskUsageGraph.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Configuration\DiskUsageGraph.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Configuration\DiskUsageGraph.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Configuration\DiskUsageGraph.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Configuration\DiskUsageGraph.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    
    #line 31 "..\..\_ViewImports.cshtml"
    
    #line default
    #line hidden
    
    /// <summary>
    /// Typed to DiskUsageReportModel; all output is produced in Execute, which reads
    /// Model.DiskReport and ViewBag.Flag.
    /// </summary>
    public class _Page_Views_Configuration_DiskUsageGraph_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Configurations.DiskUsageReportModel>
    {
        public _Page_Views_Configuration_DiskUsageGraph_cshtml()
        {
        }
        /// <summary>
        /// Casts the current request's application object to global_asax; the cast throws
        /// InvalidCastException if the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the page top to bottom: markup, then table rows chosen by flag, then the chart
        /// script. WriteLiteral emits text unchanged, while Write HTML-encodes its value unless the
        /// value is wrapped in Html.Raw.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("    <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n            <h5>\r\n");


            
            #line 13 "..\..\Configuration\DiskUsageGraph.cshtml"
                
            
            #line default
            #line hidden
            
            #line 13 "..\..\Configuration\DiskUsageGraph.cshtml"
                 // Picks the heading from three flag values, compared case-sensitively on the
                 // result of ToString; any other flag value leaves the h5 empty.
                 if (ViewBag.Flag.ToString() == "TOTAL")
                {

            
            #line default
            #line hidden
            
            #line 15 "..\..\Configuration\DiskUsageGraph.cshtml"
               Write(Localizer.T(Html, "disk-report", "OverAllUsage"));

            
            #line default
            #line hidden
            
            #line 16 "..\..\Configuration\DiskUsageGraph.cshtml"
                }
                else
                {
                    
            
            #line default
            #line hidden
            
            #line 18 "..\..\Configuration\DiskUsageGraph.cshtml"
                     if (ViewBag.Flag.ToString() == "PERMAJORROLE")
                    {

            
            #line default
            #line hidden
            
            #line 20 "..\..\Configuration\DiskUsageGraph.cshtml"
                   Write(Localizer.T(Html, "disk-report", "PerRoleUsage"));

            
            #line default
            #line hidden
            
            #line 21 "..\..\Configuration\DiskUsageGraph.cshtml"
                    }
                    else
                    {
                        
            
            #line default
            #line hidden
            
            #line 23 "..\..\Configuration\DiskUsageGraph.cshtml"
                         if (ViewBag.Flag.ToString() == "TOTALCONSUMED")
                        {

            
            #line default
            #line hidden
            
            #line 25 "..\..\Configuration\DiskUsageGraph.cshtml"
                       Write(Localizer.T(Html, "disk-report", "UsagebyResources"));

            
            #line default
            #line hidden
            
            #line 26 "..\..\Configuration\DiskUsageGraph.cshtml"
                        }
                    }
                }

            
            #line default
            #line hidden
WriteLiteral("            </h5>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"ibox-content \"");

WriteLiteral(">\r\n            <div");

// The warning div gets the id consumption-text-message followed by the flag, for example
// consumption-text-messageTOTAL, which the script un-hides when there is no data.
WriteAttribute("id", Tuple.Create(" id=\"", 825), Tuple.Create("\"", 869)
, Tuple.Create(Tuple.Create("", 830), Tuple.Create("consumption-text-message", 830), true)
            , Tuple.Create(Tuple.Create("", 854), Tuple.Create<System.Object, System.Int32>(ViewBag.Flag, 854), false)
);

// The hidden class keeps the warning out of view unless the script removes it.
WriteLiteral(" class=\"alert alert-warning hidden\"");

WriteLiteral(">\r\n                <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");


WriteLiteral("                ");

            
            #line 35 "..\..\Configuration\DiskUsageGraph.cshtml"
           // Html.Raw keeps any markup inside the text returned by Localizer.T instead of encoding
           // it.
           Write(Html.Raw(Localizer.T(Html, "disk-report", "consumption-text-message")));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n            <canvas");

WriteLiteral(" width=\"800\"");

WriteLiteral(" height=\"260\"");

WriteLiteral(" style=\"display: block;\"");

// The canvas id is the flag value itself; the script's getElementById looks it up by that same
// value to draw the chart.
WriteAttribute("id", Tuple.Create(" id=\"", 1143), Tuple.Create("\"", 1161)
, Tuple.Create(Tuple.Create("", 1148), Tuple.Create<System.Object, System.Int32>(ViewBag.Flag, 1148), false)
);

WriteLiteral("></canvas>\r\n            <div");

WriteLiteral(" class=\"m-t-sm\"");

// The id is label followed by the flag, for example labelTOTAL; the script hides this div when
// DiskReport is null or empty.
WriteAttribute("id", Tuple.Create(" id=\"", 1205), Tuple.Create("\"", 1230)
, Tuple.Create(Tuple.Create("", 1210), Tuple.Create("label", 1210), true)
            , Tuple.Create(Tuple.Create("", 1215), Tuple.Create<System.Object, System.Int32>(ViewBag.Flag, 1215), false)
);

WriteLiteral(">\r\n                <small>\r\n                    <table");

WriteLiteral(" class=\"table\"");

WriteLiteral(">\r\n");


            
            #line 41 "..\..\Configuration\DiskUsageGraph.cshtml"
                
            
            #line default
            #line hidden
            
            #line 41 "..\..\Configuration\DiskUsageGraph.cshtml"
                     // TOTAL writes one row with two cells, allocated and consumed, and
                     // TOTALCONSUMED writes the whole list; any other flag, such as PERMAJORROLE,
                     // leaves the table without rows and shows only the chart.
                     if (ViewBag.Flag.ToString() == "TOTAL")
                    {
                        // This guard ensures FirstOrDefault below returns an entry rather than
                        // null.
                        if (Model.DiskReport != null && Model.DiskReport.Count > 0)
                        {
                            // Only the first entry's UnlimitedFlag decides the branch; the two
                            // branches differ only in that the limited one adds three non-breaking
                            // spaces after the allocated value.
                            if (Model.DiskReport.FirstOrDefault().UnlimitedFlag)
                            {

WriteLiteral("                                    <tr>\r\n                                        <td>\r\n    " +
"                                        <strong>");

            
            #line 47 "..\..\Configuration\DiskUsageGraph.cshtml"
                                                           Write(Localizer.T(Html, "disk-report", "Allocated"));

            
            #line default
            #line hidden
WriteLiteral(":</strong>&nbsp;");

            
            #line 47 "..\..\Configuration\DiskUsageGraph.cshtml"
                                                                                                     // Finds the entry by LabelSystemName lowercased with
                                                                                                     // the invariant culture, so Allocated and ALLOCATED
                                                                                                     // both match; the entry's ValueText is shown here,
                                                                                                     // not its Value.
                                                                                                     Write(Model.DiskReport.FirstOrDefault(x => x.LabelSystemName.ToLowerInvariant() == "allocated").ValueText);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                        </td>\r\n                                      " +
"  <td>\r\n                                            <strong>");

            
            #line 50 "..\..\Configuration\DiskUsageGraph.cshtml"
                                           Write(Localizer.T(Html, "disk-report", "Consumed"));

            
            #line default
            #line hidden
WriteLiteral(":</strong>&nbsp;");

            
            #line 50 "..\..\Configuration\DiskUsageGraph.cshtml"
                                                                                                  Write(Model.DiskReport.FirstOrDefault(x => x.LabelSystemName.ToLowerInvariant() == "consumed").ValueText);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                        </td>\r\n                                    </" +
"tr>\r\n");


            
            #line 53 "..\..\Configuration\DiskUsageGraph.cshtml"
                            }
                            else
                            {

WriteLiteral("                                    <tr>\r\n                                        <t" +
"d>\r\n                                            <strong>");

            
            #line 57 "..\..\Configuration\DiskUsageGraph.cshtml"
                                               Write(Localizer.T(Html, "disk-report", "Allocated"));

            
            #line default
            #line hidden
WriteLiteral(":</strong>&nbsp;");

            
            #line 57 "..\..\Configuration\DiskUsageGraph.cshtml"
                                                                                                         // Same lookup as in the unlimited branch; both rows
                                                                                                         // read the entries named allocated and consumed.
                                                                                                         Write(Model.DiskReport.FirstOrDefault(x => x.LabelSystemName.ToLowerInvariant() == "allocated").ValueText);

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;&nbsp;\r\n                                        </td>\r\n                 " +
"                       <td>\r\n                                            <strong>");

            
            #line 59 "..\..\Configuration\DiskUsageGraph.cshtml"
                                               Write(Localizer.T(Html, "disk-report", "Consumed"));

            
            #line default
            #line hidden
WriteLiteral(":</strong>&nbsp;");

            
            #line 59 "..\..\Configuration\DiskUsageGraph.cshtml"
                                                                                                      Write(Model.DiskReport.FirstOrDefault(x => x.LabelSystemName.ToLowerInvariant() == "consumed").ValueText);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                        </td>\r\n                                    </" +
"tr>\r\n");


            
            #line 62 "..\..\Configuration\DiskUsageGraph.cshtml"
                            }
                        }
                        
            
            #line default
            #line hidden
            
            #line 63 "..\..\Configuration\DiskUsageGraph.cshtml"
                    }
                    else
                    {
                        
            
            #line default
            #line hidden
            
            #line 65 "..\..\Configuration\DiskUsageGraph.cshtml"
                         // Lays the entries out two cells per row. outer counts entries written so
                         // far and inner counts cells in the open row. With 3 entries: the first
                         // opens a row, the second makes inner 2 and closes it, the third opens a
                         // new row, and since outer then equals count with inner at 1, a blank
                         // cell is added before closing. An empty list writes no rows.
                         if (ViewBag.Flag.ToString() == "TOTALCONSUMED")
                        {
                            var count = Model.DiskReport.Count;
                            int outer = 0;
                            int inner = 0;
                            foreach (var value in Model.DiskReport)
                            {
                                if (inner == 0)
                                {
            
            #line default
            #line hidden
            
            #line 72 "..\..\Configuration\DiskUsageGraph.cshtml"
                               // Row tags go through Html.Raw because a plain Write would encode
                               // the angle brackets.
                               Write(Html.Raw("<tr>"));

            
            #line default
            #line hidden
            
            #line 73 "..\..\Configuration\DiskUsageGraph.cshtml"
                                }
                                inner++;
                                outer++;

WriteLiteral("                                <td>\r\n                                    <stro" +
"ng>");

            
            #line 77 "..\..\Configuration\DiskUsageGraph.cshtml"
                                   // The entry's Label is passed as the key to Localizer.T, and
                                   // the entry's Value is written after the colon.
                                   Write(Localizer.T(Html, "disk-report", value.Label));

            
            #line default
            #line hidden
WriteLiteral(":</strong>&nbsp;");

            
            #line 77 "..\..\Configuration\DiskUsageGraph.cshtml"
                                                                           Write(value.Value);

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;&nbsp;\r\n                                </td>\r\n");


            
            #line 79 "..\..\Configuration\DiskUsageGraph.cshtml"


                                    // Closes the row once it holds two cells or after the last
                                    // entry, whichever comes first.
                                    if (inner == 2 || outer == count)
                                    {
                                        // Pads an odd last row with an empty cell so every row has
                                        // two columns.
                                        if (outer == count && inner < 2)
                                        {

WriteLiteral("                                        <td><strong>&nbsp;</strong>&nbsp;&nbsp;&nbsp;&" +
"nbsp;</td>\r\n");


            
            #line 83 "..\..\Configuration\DiskUsageGraph.cshtml"
                                        }

            
            #line default
            #line hidden
            
            #line 84 "..\..\Configuration\DiskUsageGraph.cshtml"
                               Write(Html.Raw("</tr>"));

            
            #line default
            #line hidden
            
            #line 85 "..\..\Configuration\DiskUsageGraph.cshtml"
                                        // Reset so the next entry opens a new row.
                                        inner = 0;
                                    }
                            }
                        }
                    }

            
            #line default
            #line hidden
WriteLiteral("                    </table>\r\n                </small>\r\n            </div>\r\n        " +
"</div>\r\n    </div>\r\n\r\n\r\n<script>\r\n");


            
            #line 93 "..\..\Configuration\DiskUsageGraph.cshtml"
    
    
            
            #line default
            #line hidden
            
            #line 94 "..\..\Configuration\DiskUsageGraph.cshtml"
     // Text placed inside the tooltips object of the chart options; when left empty the tooltips
     // object stays empty.
     string rate = "";

            
            #line default
            #line hidden
            
            #line 95 "..\..\Configuration\DiskUsageGraph.cshtml"
     if (Model.DiskReport != null && Model.DiskReport.Count > 0)
    {
        // With an unlimited first entry, tooltips are switched off through Chart.js's enabled:
        // false; a limited first entry leaves rate empty.
        if (Model.DiskReport.FirstOrDefault().UnlimitedFlag)
        {
            rate = "enabled: false";
            
            #line 98 "..\..\Configuration\DiskUsageGraph.cshtml"
        }
    }
    else
    {

            
            #line default
            #line hidden
// Reached when DiskReport is null or empty: the script shows the warning div and hides the table
// div, both selected with jQuery by their flag-suffixed ids, and the chart below is still created
// with empty label and data arrays.
WriteLiteral("            ");

WriteLiteral("\r\n                $(\"#consumption-text-message");

            
            #line 103 "..\..\Configuration\DiskUsageGraph.cshtml"
                           Write(ViewBag.Flag);

            
            #line default
            #line hidden
WriteLiteral("\").removeClass('hidden');\r\n                $(\"#label");

            
            #line 104 "..\..\Configuration\DiskUsageGraph.cshtml"
                Write(ViewBag.Flag);

            
            #line default
            #line hidden
WriteLiteral("\").addClass('hidden');\r\n            ");

WriteLiteral("\r\n");


            
            #line 106 "..\..\Configuration\DiskUsageGraph.cshtml"
    }

            
            #line default
            #line hidden
// dounatOptions carries only the tooltips setting built from rate and is passed as the chart's
// options.
WriteLiteral("\r\n    var dounatOptions = {\r\n        tooltips: {\r\n");


WriteLiteral("            ");

            
            #line 112 "..\..\Configuration\DiskUsageGraph.cshtml"
       Write(rate);

            
            #line default
            #line hidden
WriteLiteral("\r\n        }\r\n    };\r\n\r\n");


            
            #line 116 "..\..\Configuration\DiskUsageGraph.cshtml"
    // Each label is encoded as a quoted JavaScript string and later written through Html.Raw.
    // A null list gives empty arrays.
    string id = Model.DiskReport == null ? "" : string.Join(",", Model.DiskReport.Select(x => HttpUtility.JavaScriptStringEncode(x.Label, true)));
    // The values are written in the invariant culture, so a decimal comma cannot split an item.
    string values = Model.DiskReport == null ? "" : string.Join(",", Model.DiskReport.Select(x => x.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)));
    // Eleven fill colors for the pie slices, matched to the data in list order, kept as a
    // ready-made JavaScript array body.
    var colors = "\"rgba(26,179,148,1)\",\"rgba(28,132,198,1)\",\"rgba(248,172,89,1)\",\"rgba(209,209,209,1)\", \"rgba(147,153,200,1)\",\"rgba(111,236,209,1)\", \"rgba(69,154,208,1)\", \"rgba(237,85,101,1)\", \"rgba(248,172,89,1)\",\"rgba(72,195,170,1)\", \"rgba(251,190,123,1)\"";
    if (ViewBag.Flag.ToString() == "TOTAL")
    {
        // TOTAL uses three colors instead.
        colors = "\"rgba(26,179,148,1)\", \"rgba(28,132,198,1)\", \"rgba(28,132,198,1)\"";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    var doughnutData =\r\n    {\r\n        labels: [");


            
            #line 131 "..\..\Configuration\DiskUsageGraph.cshtml"
             // id already holds each label quoted and JavaScript-encoded, so Html.Raw writes the
             // list into the array unchanged.
             Write(Html.Raw(id));

            
            #line default
            #line hidden
WriteLiteral("],\r\n        datasets: [\r\n            {\r\n                data: [");


            
            #line 134 "..\..\Configuration\DiskUsageGraph.cshtml"
                 // values is a comma list of invariant-culture numbers, for example 10.5,20,
                 // written raw as the data array; its order matches the labels.
                 Write(Html.Raw(values));

            
            #line default
            #line hidden
WriteLiteral("],\r\n                backgroundColor: [");


            
            #line 135 "..\..\Configuration\DiskUsageGraph.cshtml"
                            // colors is written raw as the backgroundColor array; its entries pair
                            // with the data values by position.
                            Write(Html.Raw(colors));

            
            #line default
            #line hidden
WriteLiteral("]\r\n            }\r\n        ]\r\n    };\r\n    var grapharea = document.getElementById(\"");


            
            #line 139 "..\..\Configuration\DiskUsageGraph.cshtml"
               // Looks up the canvas by the flag value, the id given to it above, and creates a
               // pie chart with the built data and options.
               Write(ViewBag.Flag);

            
            #line default
            #line hidden
WriteLiteral("\").getContext(\"2d\");\r\n    var myDoughnutChart = new Chart(grapharea, { type: \'pie" +
"\', data: doughnutData, options: dounatOptions });\r\n</script>\r\n");


        }
    }
}
#pragma warning restore 1591
