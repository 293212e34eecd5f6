/*
 * Renders a dashboard box for a bandwidth or disk usage report: a localized heading, a hidden
 * warning, a canvas and a small table of figures, then an inline script that draws a pie chart on
 * that canvas. The string in ViewBag.Flag selects the heading, the table layout and the chart
 * colours. It is also appended to each element id so the script can find this box's own canvas,
 * label block and warning. The model's BandwidthReport list supplies the labels, chart values and
 * display text. When that list is null or empty, the script shows the warning and hides the table
 * instead.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Configurations;
    using BRARENEX.Web.Models;
    using System.Configuration;
    using System.Web.Configuration;
    using System.Linq;
    using System.IO;
    using System.Data;
    using Newtonsoft;
    using BRARENEX.Web.Models.User;
    using System.Web.Management;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.Net.Mail;
    using System.Web.WebPages.Html;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Xml.Serialization;



    /// <summary>
    ///Represents a user-defined Web form that is rendered on the server when a browser makes a request for the form.
    /// </summary>
    public class _Page_Views_Configuration_BandwidthUsageDaughnutGraph_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Configurations.BandwidthUsageReportModel>
    {
        public _Page_Views_Configuration_BandwidthUsageDaughnutGraph_cshtml()
        {
        }
        /// <summary>
        /// Casts the running HttpApplication to global_asax with a direct cast, so it throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }
        /// <summary>
        /// Writes the whole box in document order: HTML first, then the script. The script uses ids
        /// written earlier, so the two halves must keep the same flag-based naming.
        /// </summary>
        public override void Execute()
        {


WriteLiteral("\r\n<div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n        <h5>\r\n");

            
            #line 11 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
             // The heading depends on the flag: TOTAL, PERMAJORROLE and TOTALCONSUMED each map to
             // a localized key, and any other flag leaves the h5 empty. The comparison is an
             // ordinary case-sensitive string match.
             if (ViewBag.Flag.ToString() == "TOTAL")
            {
                
            
            #line default
            #line hidden

            
            #line 13 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
               Write(Html.T("bandwidth-report", "OverAllUsage"));

            
            #line default
            #line hidden

            
            #line 14 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
            }
            else if (ViewBag.Flag.ToString() == "PERMAJORROLE")
            {
                
            
            #line default
            #line hidden

            
            #line 16 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
               Write(Html.T("bandwidth-report", "PerRoleUsage"));

            
            #line default
            #line hidden

            
            #line 17 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
            }
            else if (ViewBag.Flag.ToString() == "TOTALCONSUMED")
            {
                
            
            #line default
            #line hidden

            
            #line 19 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
           Write(Html.T("disk-report", "UsagebyResources"));

            
            #line default
            #line hidden

            
            #line 20 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
            }

            
            #line default
            #line hidden
WriteLiteral("        </h5>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"ibox-content \"");

WriteLiteral(">\r\n        <div");

// Builds the warning's id as "consumption-text-message" followed by the flag, e.g.
// consumption-text-messageTOTAL. The script below selects it with the same concatenation.
WriteAttribute("id", Tuple.Create(" id=\"", 766), Tuple.Create("\"", 810)
, Tuple.Create(Tuple.Create("", 771), Tuple.Create("consumption-text-message", 771), true)

#line 23 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                  , Tuple.Create(Tuple.Create("", 795), Tuple.Create<System.Object, System.Int32>(ViewBag.Flag
#line default
#line hidden
, 795), false)
);

WriteLiteral(" class=\"alert alert-warning hidden\"");

WriteLiteral(">\r\n            <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong>\r\n");

WriteLiteral("            ");

            
            #line 25 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
       // Html.Raw writes the localized message without HTML encoding, so markup in the resource
       // text is rendered as markup.
       Write(Html.Raw(Html.T("disk-report", "consumption-text-message")));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n        <canvas");

WriteLiteral(" width=\"800\"");

WriteLiteral(" height=\"260\"");

WriteLiteral(" style=\"display:block;\"");

// The canvas id is the flag itself, e.g. "TOTAL". The script later passes that id to
// getElementById to get the drawing context.
WriteAttribute("id", Tuple.Create(" id=\"", 1067), Tuple.Create("\"", 1085)

#line 27 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                      , Tuple.Create(Tuple.Create("", 1072), Tuple.Create<System.Object, System.Int32>(ViewBag.Flag
#line default
#line hidden
, 1072), false)
);

WriteLiteral("></canvas>\r\n\r\n        <div");

WriteLiteral(" class=\"m-t-sm\"");

// The label block's id is "label" plus the flag. The script hides this block when the report has
// no entries.
WriteAttribute("id", Tuple.Create(" id=\"", 1127), Tuple.Create("\"", 1152)
, Tuple.Create(Tuple.Create("", 1132), Tuple.Create("label", 1132), true)

#line 29 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                      , Tuple.Create(Tuple.Create("", 1137), Tuple.Create<System.Object, System.Int32>(ViewBag.Flag
#line default
#line hidden
, 1137), false)
);

WriteLiteral(">\r\n            <small>\r\n                <table");

WriteLiteral(" class=\"table\"");

WriteLiteral(">\r\n");

            
            #line 31 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                      
                    // Only TOTAL and TOTALCONSUMED produce table rows. PERMAJORROLE gets a heading
                    // and a chart but an empty table.
                    if (ViewBag.Flag.ToString() == "TOTAL")
                    {
                        if (Model.BandwidthReport != null && Model.BandwidthReport.Count > 0)
                        {
                            // Whether the report is unlimited is read from the first entry only.
                            // The same test below decides whether chart tooltips are switched off.
                            if (Model.BandwidthReport.FirstOrDefault().UnlimitedFlag)
                            {
                
            
            #line default
            #line hidden
WriteLiteral("                                <tr>\r\n                                    <td>\r\n                                        <strong>");

            
            #line 38 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                           Write(Html.T("disk-report", "Allocated"));

            
            #line default
            #line hidden
WriteLiteral(":</strong>&nbsp;");

            
            #line 38 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                                                                          // Finds the allocated entry by lower-casing
                                                                                          // LabelSystemName, so "Allocated" and "ALLOCATED"
                                                                                          // both match. ValueText is the preformatted display
                                                                                          // string, while the chart uses the numeric Value.
                                                                                          Write(Model.BandwidthReport.FirstOrDefault(x => x.LabelSystemName.ToLowerInvariant() == "allocated").ValueText);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                    </td>\r\n                                    <td>\r\n                                        <strong>");

            
            #line 41 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                           Write(Html.T("disk-report", "Consumed"));

            
            #line default
            #line hidden
WriteLiteral(":</strong>&nbsp;");

            
            #line 41 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                                                                         Write(Model.BandwidthReport.FirstOrDefault(x => x.LabelSystemName.ToLowerInvariant() == "consumed").ValueText);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                    </td>\r\n                                </tr>\r\n");

            
            #line 44 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
}
else
{

            
            #line default
            #line hidden
// Same allocated/consumed row as the unlimited case, except for three non-breaking spaces after
// the allocated value.
WriteLiteral("                                <tr>\r\n                                    <td>\r\n                                        <strong>");

            
            #line 47 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                           Write(Html.T("disk-report", "Allocated"));

            
            #line default
            #line hidden
WriteLiteral(":</strong>&nbsp;");

            
            #line 47 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                                                                          Write(Model.BandwidthReport.FirstOrDefault(x => x.LabelSystemName.ToLowerInvariant() == "allocated").ValueText);

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;&nbsp;\r\n                                    </td>\r\n                                    <td>\r\n                                        <strong>");

            
            #line 50 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                           Write(Html.T("disk-report", "Consumed"));

            
            #line default
            #line hidden
WriteLiteral(":</strong>&nbsp;");

            
            #line 50 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                                                                         Write(Model.BandwidthReport.FirstOrDefault(x => x.LabelSystemName.ToLowerInvariant() == "consumed").ValueText);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                    </td>\r\n                                </tr>\r\n");

            
            #line 53 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
}

                        }
                    }
                    else if (ViewBag.Flag.ToString() == "TOTALCONSUMED")
                    {

                        // Lays the entries out two per row. startTDCounter counts cells in the
                        // current row and counter counts entries seen overall. For three entries:
                        // entry 1 opens a row; entry 2 makes two cells and closes it; entry 3
                        // opens a new row, and since counter equals totalCount it is padded and
                        // closed. An empty list writes no rows.
                        var totalCount = Model.BandwidthReport.Count;

                        var counter = 0;
                        var startTDCounter = 0;

                        foreach (var item in Model.BandwidthReport)
                        {

                            if (startTDCounter == 0)
                            {
                                // The row tag is written raw because the opening and closing tags
                                // are emitted in different loop passes.
                                Write(Html.Raw("<tr>"));
                            }

                            startTDCounter = startTDCounter + 1;
                            counter = counter + 1;

            
            #line default
            #line hidden
WriteLiteral("                            <td>\r\n                                <strong>");

            
            #line 76 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                   // item.Label is used as the localization key, so each label
                                   // needs an entry under disk-report to show translated text.
                                   Write(Html.T("disk-report", item.Label));

            
            #line default
            #line hidden
WriteLiteral(":</strong>&nbsp;");

            
            #line 76 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                                                      Write(item.Value);

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;&nbsp;\r\n                            </td>\r\n");

            
            #line 78 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                            
                            // A row closes either when it holds two cells or when the last entry
                            // has been written. The reset to zero makes the next entry open a
                            // fresh row.
                            if (startTDCounter == 2 || counter == totalCount)
                            {
                                if (counter == totalCount && startTDCounter < 2)
                                {
                
            
            #line default
            #line hidden
// Adds a blank cell when the final row has a single entry, so that row keeps two columns.
WriteLiteral("                                    <td><strong>&nbsp;</strong>&nbsp;&nbsp;&nbsp;&nbsp;</td>\r\n");

            
            #line 81 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                }

                                Write(Html.Raw("</tr>"));
                                startTDCounter = 0;
                            }
                        }
                    }
                
            
            #line default
            #line hidden
WriteLiteral("                </table>\r\n            </small>\r\n        </div>\r\n    </div>\r\n</div>\r\n   \r\n \r\n<script>\r\n\r\n");

            
            #line 93 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
  
    // Holds text placed inside the Chart tooltips option. It stays empty for a limited report, and
    // for an unlimited one it becomes "enabled: false", which turns tooltips off.
    string disableData = "";
    if (Model.BandwidthReport != null && Model.BandwidthReport.Count > 0)
    {
        if (Model.BandwidthReport.FirstOrDefault().UnlimitedFlag)
        {
            disableData = @"enabled: false";
        }
    }
    else
    {
        
            
            #line default
            #line hidden
// This branch runs when the report is null or empty. It writes jQuery calls into the script that
// show the warning and hide the table, both found by the flag-suffixed ids.
WriteLiteral("            ");

WriteLiteral("\r\n                $(\"#consumption-text-message");

            
            #line 111 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                                                                 // The flag is written with normal HTML encoding
                                                                 // inside a quoted selector. The result must match
                                                                 // the id written into the markup above.
                                                                 Write(ViewBag.Flag);

            
            #line default
            #line hidden
WriteLiteral("\").removeClass('hidden');\r\n                $(\"#label");

            
            #line 112 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                     Write(ViewBag.Flag);

            
            #line default
            #line hidden
WriteLiteral("\").addClass('hidden');\r\n            ");

WriteLiteral("\r\n");

            
            #line 114 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
    }

            
            #line default
            #line hidden
// The options object is assembled as text. With an empty disableData the tooltips object is empty,
// leaving the chart's default tooltip behaviour.
WriteLiteral("\r\n    var dounatOptions = {\r\n        tooltips: {\r\n");

WriteLiteral("            ");

            
            #line 119 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
       Write(disableData);

            
            #line default
            #line hidden
WriteLiteral("\r\n        }\r\n    };\r\n");

            
            #line 121 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"

    // Labels are encoded as quoted JavaScript strings, as the result is written raw into the
    // script. A null report yields empty arrays.
    var dataString = Model.BandwidthReport == null ? "" : string.Join(",", Model.BandwidthReport.Select(x => HttpUtility.JavaScriptStringEncode(x.Label, true)).ToList());
    // Values are written in the invariant culture, so a decimal comma cannot split an entry.
    var valueString = Model.BandwidthReport == null ? "" : string.Join(",", Model.BandwidthReport.Select(x => x.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)));
    // Eleven colours, applied to the data values by position. The first and ninth are the same
    // orange.
    string colorString = "\"rgba(26,179,148,1)\",\"rgba(28,132,198,1)\",\"rgba(248,172,89,1)\",\"rgba(209,209,209,1)\", \"rgba(147,153,200,1)\",\"rgba(111,236,209,1)\", \"rgba(69,154,208,1)\", \"rgba(237,85,101,1)\", \"rgba(248,172,89,1)\",\"rgba(72,195,170,1)\", \"rgba(251,190,123,1)\"";

    // TOTAL charts use a three-colour palette: green for the first value and the same blue for the
    // next two.
    if (ViewBag.Flag.ToString() == "TOTAL")
    {
        colorString = "\"rgba(26,179,148,1)\", \"rgba(28,132,198,1)\", \"rgba(28,132,198,1)\"";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n    var doughnutData =\r\n    {\r\n        labels: [");

            
            #line 137 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
            // Written raw so the quoted, comma-separated labels become JavaScript array literals.
            // The labels, data and colour arrays line up by index.
            Write(Html.Raw(dataString));

            
            #line default
            #line hidden
WriteLiteral("],\r\n        datasets: [\r\n            {\r\n                data: [");

            
            #line 140 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                  // The values must stay plain numbers separated by commas. Anything else would
                  // break the array literal in the browser.
                  Write(Html.Raw(valueString));

            
            #line default
            #line hidden
WriteLiteral("],\r\n                backgroundColor: [");

            
            #line 141 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                            Write(Html.Raw(colorString));

            
            #line default
            #line hidden
WriteLiteral("]\r\n            }\r\n        ]\r\n    };\r\n    var grapharea = document.getElementById(\"");

            
            #line 145 "..\..\Views\Configuration\BandwidthUsageDaughnutGraph.cshtml"
                   // Looks up the canvas whose id is the flag and draws a pie chart on its 2D
                   // context with the data and options built above.
                   Write(ViewBag.Flag);

            
            #line default
            #line hidden
WriteLiteral("\").getContext(\"2d\");\r\n    var myDoughnutChart = new Chart(grapharea, { type: \'pie" +
"\', data: doughnutData, options: dounatOptions });\r\n\r\n</script>");

        }
    }
}
#pragma warning restore 1591
