/*
 * Renders a widget fragment with a canvas and an inline script that draws a Chart.js doughnut
 * chart of total usage per resource. Execute reads the resource list from
 * ViewBag.ConsumedResources and builds two comma-separated strings, the quoted display names and
 * the summed counts. It splices them unencoded into the labels and data arrays of the chart
 * options, between fixed literal chunks of HTML and JavaScript.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Dynamic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\Views\Widget\AllExchangeCResourceStats.cshtml"
    using BRARENEX.Web.Models.Reports;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Widget\AllExchangeCResourceStats.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web;
    using System.Web.Configuration;
    
    /// <summary>
    /// The model type is dynamic and never read; all chart data comes from ViewBag.
    /// </summary>
    public class _Page_Views_Widget_AllExchangeCResourceStats_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {

    protected global_asax ApplicationInstance
    {
        get
        {
            return (global_asax)Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Writes output strictly in order, so the literal chunks and the two computed strings must
    /// stay interleaved exactly as below or the emitted JavaScript stops parsing.
    /// </summary>
    public override void Execute()
    {

WriteLiteral("\r\n<canvas");

WriteLiteral(" id=\"CResourceCanvasDounat\"");

WriteLiteral(" width=\"260\"");

WriteLiteral(" height=\"200\"");

WriteLiteral(" style=\"display: block;\"");

WriteLiteral("></canvas>\r\n<script");

// Href resolves the app-relative "~/" path against the site's virtual root, so the datalabels
// plugin loads wherever the application is mounted.
WriteAttribute("src", Tuple.Create(" src=\"", 184), Tuple.Create("\"", 248)
            
            #line 10 "..\..\Views\Widget\AllExchangeCResourceStats.cshtml"
, Tuple.Create(Tuple.Create("", 190), Tuple.Create<System.Object, System.Int32>(Href("~/Scripts/plugins/chartjs/chartjs-plugin-datalabels.min.js")
            
            #line default
            #line hidden
, 190), false)
);

// Both Chart and jQuery's $ are used by the script but not loaded here, so the hosting page must
// supply them.
WriteLiteral("></script>\r\n<script>\r\n    function CRDounat(sender) {\r\n        RemovePreviousDo" +
"unatCanvas();\r\n        const options = {\r\n            type: \'doughnut\',\r\n         " +
"   data: {\r\n");

            
            #line 16 "..\..\Views\Widget\AllExchangeCResourceStats.cshtml"
                
            
            #line default
            #line hidden
            
            #line 16 "..\..\Views\Widget\AllExchangeCResourceStats.cshtml"
                    
                // A missing ViewBag entry yields null, and the Select calls below then throw.
                var usages = (List<DailyResUsageModel>)ViewBag.ConsumedResources;

                string labels = "";
                // Passing true makes each name come back wrapped in double quotes with inner
                // quotes escaped, so names Mail and Room become "Mail","Room", ready for a
                // JavaScript array literal.
                labels = string.Join(",", usages.Select(x => HttpUtility.JavaScriptStringEncode(x.ResourceDisplayName, true)));

                // Each resource's value is the sum of Count over its Usage entries; counts 3 and 4
                // for one resource and 10 for another give "7,10". Both strings walk the same
                // list, so values line up with labels, and an empty list gives empty arrays.
                string usagesStat = string.Join(",", usages.Select(o => o.Usage.Sum(y => y.Count)));
            
            #line default
            #line hidden
WriteLiteral("\r\n                labels: [");

            
            #line 29 "..\..\Views\Widget\AllExchangeCResourceStats.cshtml"
              // Html.Raw stops HTML encoding, which would turn the quotes into &quot; and break
              // the array.
              Write(Html.Raw(labels));

            
            #line default
            #line hidden
WriteLiteral("],\r\n                datasets: [\r\n                    {\r\n                   " +
"     data: [");

            
            #line 32 "..\..\Views\Widget\AllExchangeCResourceStats.cshtml"
                      Write(Html.Raw(usagesStat));

            
            #line default
            #line hidden
// The display callback totals the dataset and shows a label only for slices above 5.5 percent:
// with a total of 200, a value of 10 is 5 percent and stays hidden, while 12 is 6 percent and is
// shown.
WriteLiteral(@"],
                        backgroundColor: [
                            ""rgba(26,179,148,1)"", ""rgba(42,102,161,1)"", ""rgba(11,141,37,1)"", ""rgba(248,172,89,1)"", ""rgba(209,209,209,1)"", ""rgba(147,153,200,1)"",
                            ""rgba(111,236,209,1)"", ""rgba(69,154,208,1)"", ""rgba(237,85,101,1)"", ""rgba(248,172,89,1)"", ""rgba(72,195,170,1)"", ""rgba(251,190,123,1)""
                        ]

                    }
                ]
            },
            options: {
                legend: false,
                responsive: true,
                maintainAspectRatio: false,
                plugins: {
                    datalabels: {
                        anchor: 'end',
                        align: 'start',
                        backgroundColor: function (context) {
                            return context.dataset.backgroundColor;
                        },
                        display: function (context) {
                            var dataset = context.dataset;
                            var count = 0;
                            for (var i = 0; i < dataset.data.length; i++) {
                                count = count + dataset.data[i];
                            }
                            var value = dataset.data[context.dataIndex];
                            ");

// CRDounat is called before RemovePreviousDounatCanvas appears, which works because function
// declarations are hoisted. The replacement canvas it writes is 400 by 260, not the initial 260 by
// 200.
WriteLiteral(@"var percent = value * 100 / count;
                            var thresholdpercent = 5.5;
                            return (percent > thresholdpercent) ? value : """";
                        },
                        borderColor: 'white',
                        borderRadius: 25,
                        borderWidth: 2,
                        color: 'white',
                        font: {
                            weight: 'bold'
                        },
                        padding: 6,
                        formatter: Math.round
                    }
                }
            },
            plugins: [ChartDataLabels]
        }

        const ctx = document.getElementById('CResourceCanvasDounat').getContext('2d');
        new Chart(ctx, options);

    }

    CRDounat();
    function RemovePreviousDounatCanvas() {

        var $container = $(""#CResourceCanvasDounat"").parent();
        $container.find('#CResourceCanvasDounat').remove();
        $container.html('<canvas id=""CResourceCanvasD" +
"ounat\" width=\"400\" height=\"260\" style=\"display: block;\"></canvas>\');\r\n    }" +
";\r\n</script>");

    }
}
}

#pragma warning restore 1591
