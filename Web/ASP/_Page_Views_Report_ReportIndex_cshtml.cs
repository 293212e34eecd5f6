/*
 * Renders the index page for one dynamic report. It first sets the shared template model's title
 * and breadcrumb trail from ViewBag values. It then registers optional layout sections for a
 * simple search box, an advanced search panel, a download button and a saved-filter picker, and
 * embeds the report grid by running the ListReport action inline. The first entry of
 * ViewBag.AdvSearchCols becomes the simple search box and every later entry becomes a row of the
 * advanced panel. A closing script hands the grid container to DynamicReport.DynamicReportGrid on
 * the client.
 */
#pragma warning disable 1591
namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Reports;
    
    #line 1 "..\..\Views\Report\ReportIndex.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Page typed to TemplateModel; Execute writes its Title and BredCrums before any markup is
    /// produced, and reads everything else from ViewBag.
    /// </summary>
    public class _Page_Views_Report_ReportIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Report_ReportIndex_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax, so this getter throws
        /// InvalidCastException if the application is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Body markup is written in order, while each DefineSection only registers a delegate that
        /// runs when the layout renders that section, so those delegates capture advSearchCols and
        /// url and use them later.
        /// </summary>
        public override void Execute()
        {
            
            #line 3 "..\..\Views\Report\ReportIndex.cshtml"
  
    // The title is taken from DynamicReportDisplayName, the same value that forms the last
    // breadcrumb.
    Model.Title = @ViewBag.DynamicReportDisplayName;
    Model.BredCrums = new List<string>();
    // The first crumb is the label returned by Localizer.T for the dynamic-reports scope.
    Model.BredCrums.Add(@Localizer.T(Html, "dynamic-reports", "Reports"));
    // Crumbs are markup strings, so the link URL is attribute-encoded and the group name
    // HTML-encoded before concatenation; a group "Sales & Ops" shows as "Sales &amp; Ops". The
    // route values GroupId and ReportGroup take the user back to that group's DyanmicReportIndex
    // action.
    Model.BredCrums.Add("<a href=\""+HttpUtility.HtmlAttributeEncode(Url.Action("DyanmicReportIndex", "Report",new {ViewBag.GroupId,@ReportGroup= ViewBag.ReportGroup })) + "\" class=\"right-pan font\">" + HttpUtility.HtmlEncode(Convert.ToString(ViewBag.ReportGroup)) + @"</a>");
    // The last crumb names the current report as encoded plain text with no link.
    Model.BredCrums.Add(HttpUtility.HtmlEncode(Convert.ToString(ViewBag.DynamicReportDisplayName)));
    // AdvSearchCols must be a non-null List<DynamicReportColumnModel>; the cast throws on any
    // other type and Count is read next without a null check.
    var advSearchCols = (List<DynamicReportColumnModel>)ViewBag.AdvSearchCols;

#line default
#line hidden
            WriteLiteral("\r\n\r\n");
            
            #line 13 "..\..\Views\Report\ReportIndex.cshtml"
 // The simple search box is defined only when there is at least one column, because it reads
 // advSearchCols[0].
 if (advSearchCols.Count > 0)
{

#line default
#line hidden
            DefineSection("SimpleSearchSection", () => {
                WriteLiteral("\r\n\r\n        <input class=\"form-control searchText\" type=\"text\"");
                // Literal parts (flag true) are written as is and the display name (flag false) is
                // encoded; a first column shown as "Customer" gives the placeholder "Search Report
                // by Customer".
                WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 791), Tuple.Create("\"", 851)
, Tuple.Create(Tuple.Create("", 805), Tuple.Create("Search", 805), true)
, Tuple.Create(Tuple.Create(" ", 811), Tuple.Create("Report", 812), true)
, Tuple.Create(Tuple.Create(" ", 818), Tuple.Create("by", 819), true)
, Tuple.Create(Tuple.Create(" ", 821), Tuple.Create<System.Object, System.Int32>(advSearchCols[0].DisplayName
, 822), false)
);
                WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");
                WriteAttribute("id", Tuple.Create(" id=\"", 897), Tuple.Create("\"", 931)
, Tuple.Create(Tuple.Create("", 902), Tuple.Create<System.Object, System.Int32>(advSearchCols[0].ColumnAlias
, 902), false)
);
                WriteLiteral(" value=\"\"");
                // The name is "searchColName." plus the column alias, e.g. alias CustName gives
                // "searchColName.CustName"; the advanced inputs below use the same prefix.
                WriteAttribute("name", Tuple.Create(" name=\"", 941), Tuple.Create("\"", 991)
, Tuple.Create(Tuple.Create("", 948), Tuple.Create("searchColName.", 948), true)
, Tuple.Create(Tuple.Create("", 962), Tuple.Create<System.Object, System.Int32>(advSearchCols[0].ColumnAlias
, 962), false)
);
                WriteLiteral(">\r\n\r\n    ");
            }
            );
            
            #line 18 "..\..\Views\Report\ReportIndex.cshtml"
}

#line default
#line hidden
            
            #line 19 "..\..\Views\Report\ReportIndex.cshtml"
 // The advanced panel needs a second column; with exactly one column only the simple box appears.
 if (advSearchCols.Count > 1)
{

#line default
#line hidden
            DefineSection("AdvSearchSection", () => {
                WriteLiteral("\r\n");
                
                #line 21 "..\..\Views\Report\ReportIndex.cshtml"
        // Starts at 1 because column 0 is already the simple search box.
        for (int i = 1; i < advSearchCols.Count; i++)
        {

#line default
#line hidden
                WriteLiteral("            <div");
                WriteLiteral(" class=\"form-group\"");
                WriteLiteral(">\r\n                <div");
                WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");
                WriteLiteral(">");
                
                #line 23 "..\..\Views\Report\ReportIndex.cshtml"
                                                             // Write encodes the display name before it goes into
                                                             // the label cell.
                                                             Write(advSearchCols[i].DisplayName);

#line default
#line hidden
                WriteLiteral("</div>\r\n                <div");
                WriteLiteral(" class=\"col-sm-8\"");
                WriteLiteral(">\r\n                    <input");
                WriteLiteral(" type=\"text\"");
                WriteAttribute("id", Tuple.Create(" id=\"", 1356), Tuple.Create("\"", 1390)
, Tuple.Create(Tuple.Create("", 1361), Tuple.Create<System.Object, System.Int32>(advSearchCols[i].ColumnAlias
, 1361), false)
);
                WriteAttribute("name", Tuple.Create(" name=\"", 1391), Tuple.Create("\"", 1441)
, Tuple.Create(Tuple.Create("", 1398), Tuple.Create("searchColName.", 1398), true)
, Tuple.Create(Tuple.Create("", 1412), Tuple.Create<System.Object, System.Int32>(advSearchCols[i].ColumnAlias
, 1412), false)
);
                WriteLiteral(" class=\"form-control\"");
                WriteLiteral(">\r\n                </div>\r\n            </div>\r\n");
                
                #line 28 "..\..\Views\Report\ReportIndex.cshtml"
        }

#line default
#line hidden
                WriteLiteral("\r\n    ");
            }
            );
            
            #line 30 "..\..\Views\Report\ReportIndex.cshtml"
}

#line default
#line hidden
            WriteLiteral("\r\n");
            // The download button section is defined on every request, whatever the column count
            // or filter setting.
            DefineSection("ListButtons", () => {
                WriteLiteral("\r\n    <button");
                WriteLiteral(" type=\"button\"");
                WriteLiteral(" class=\"btn btn-primary btn-xs norec-hidden\"");
                WriteLiteral(" id=\"downloadreport\"");
                // The report name sits inside a single-quoted JavaScript string within the onclick
                // attribute, so the name is JavaScript-encoded to keep a quote from ending that string.
                WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1646), Tuple.Create("\"", 1715)
, Tuple.Create(Tuple.Create("", 1656), Tuple.Create("DynamicReport.DownloadReport(\'", 1656), true)
, Tuple.Create(Tuple.Create("", 1686), Tuple.Create<System.Object, System.Int32>(HttpUtility.JavaScriptStringEncode(Convert.ToString(ViewBag.DynamicReportName))
, 1686), false)
, Tuple.Create(Tuple.Create("", 1712), Tuple.Create("\');", 1712), true)
);
                WriteLiteral("><i");
                WriteLiteral(" class=\"fa fa-download\"");
                WriteLiteral("></i>&nbsp;&nbsp;");
                
                #line 33 "..\..\Views\Report\ReportIndex.cshtml"
                                                                                                                                          Write(Localizer.T(Html, "dynamic-reports", "Download"));

#line default
#line hidden
                WriteLiteral("</button>\r\n");
            }
);
            
            #line 34 "..\..\Views\Report\ReportIndex.cshtml"
  

#line default
#line hidden
            
            #line 35 "..\..\Views\Report\ReportIndex.cshtml"
 // AllowFilters is read dynamically and must be a bool; a missing value makes the condition fail
 // at run time rather than read as false.
 if (ViewBag.AllowFilters)
{

#line default
#line hidden
            DefineSection("ListTitle", () => {
                WriteLiteral("\r\n        <div");
                WriteLiteral(" class=\"pull-right list-title-action\"");
                WriteLiteral(">\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        <label");
                WriteLiteral(" class=\"m-t-xs\"");
                WriteLiteral(">");
                
                #line 44 "..\..\Views\Report\ReportIndex.cshtml"
                                                Write(Localizer.T(Html, "dynamic-reports", "SelFilter"));

#line default
#line hidden
                WriteLiteral("</label>\r\n                    </td>\r\n                    <td");
                WriteLiteral(" id=\"DynamicReportFilter\"");
                WriteLiteral(">\r\n");
                
                #line 47 "..\..\Views\Report\ReportIndex.cshtml"
                        // URL of the ListReport action, passed into the filter change handler so
                        // the client can reload the grid.
                        var url = @Url.Action("ListReport", "Report");

#line default
#line hidden
                WriteLiteral("\r\n");
                WriteLiteral("                        ");
                
                #line 49 "..\..\Views\Report\ReportIndex.cshtml"
                   // The combobox loads the saved filters for this report from
                   // GetAllReportFilters, with the report ID converted to an int for the route.
                   // Its change handler is built as text; report 7 named Sales with list URL u
                   // gives DynamicReport.ListFilterChange(this,'u','Sales',7). The ID is placed
                   // unquoted, so it must render as a number.
                   Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel()
                                  {
                                      Id = "FilterList",
                                      Name = "FilterList",
                                      Url = Url.Action("GetAllReportFilters", "Report", new { ReportId = Convert.ToInt32(ViewBag.DynamicReportId) }),
                                      SelValue = "",
                                      OnChange = "DynamicReport.ListFilterChange(this,'" + url + "','" + HttpUtility.JavaScriptStringEncode(Convert.ToString(ViewBag.DynamicReportName)) + "'," + ViewBag.DynamicReportId + ")",
                                      ParentId= "DynamicReportFilter",
                                      OnComplete = "",
                                      IsDisabled = false,
                                      DefaultText = Localizer.T(Html, "dynamic-reports", "All"),
                                   }));

#line default
#line hidden
                
                #line 59 "..\..\Views\Report\ReportIndex.cshtml"
                              
                        

#line default
#line hidden
                WriteLiteral("\r\n                    </td>\r\n                    <td>\r\n                        <label");
                WriteLiteral(" style=\"cursor: pointer;\"");
                WriteLiteral(" class=\"m-t-xs\"");
                // Edit and add handlers receive the report ID as a quoted string, unlike the
                // numeric ID in the change handler above.
                WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3158), Tuple.Create("\"", 3221)
, Tuple.Create(Tuple.Create("", 3168), Tuple.Create("DynamicReport.EditFilter(\'", 3168), true)
, Tuple.Create(Tuple.Create("", 3194), Tuple.Create<System.Object, System.Int32>(ViewBag.DynamicReportId
, 3194), false)
, Tuple.Create(Tuple.Create("", 3218), Tuple.Create("\')", 3218), true)
, Tuple.Create(Tuple.Create(" ", 3220), Tuple.Create("", 3220), true)
);
                WriteLiteral("><i");
                WriteLiteral(" class=\"fa fa-edit  ml5\"");
                WriteLiteral("></i></label>\r\n                    </td>\r\n                    <td>\r\n                        <label");
                WriteLiteral(" style=\"cursor: pointer;\"");
                WriteLiteral(" class=\"m-t-xs\"");
                // AddFilter takes the same quoted report ID as EditFilter, so both act on the
                // report shown on this page.
                WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3387), Tuple.Create("\"", 3449)
, Tuple.Create(Tuple.Create("", 3397), Tuple.Create("DynamicReport.AddFilter(\'", 3397), true)
, Tuple.Create(Tuple.Create("", 3422), Tuple.Create<System.Object, System.Int32>(ViewBag.DynamicReportId
, 3422), false)
, Tuple.Create(Tuple.Create("", 3446), Tuple.Create("\')", 3446), true)
, Tuple.Create(Tuple.Create(" ", 3448), Tuple.Create("", 3448), true)
);
                WriteLiteral("><i");
                WriteLiteral(" class=\"fa fa-plus\"");
                WriteLiteral("></i></label>\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n\r\n    ");
            }
            );
            
            #line 73 "..\..\Views\Report\ReportIndex.cshtml"
     
}

#line default
#line hidden
            
            #line 74 "..\..\Views\Report\ReportIndex.cshtml"
       

#line default
#line hidden
            // The container's id is what the closing script looks up to attach the client grid.
            WriteLiteral("<div");
            WriteLiteral(" id=\"DynamicReportGridContainer\"");
            WriteLiteral(" class=\"GridContainer\"");
            WriteLiteral(" data-reload=\"1\"");
            WriteLiteral(">\r\n");
            
            #line 76 "..\..\Views\Report\ReportIndex.cshtml"
// RenderAction runs ListReport as a child request and writes its output straight into the
// container, passing the report name and ID as route values.
Html.RenderAction("ListReport", "Report", new { DynamicReportName = ViewBag.DynamicReportName, DynamicReportId = ViewBag.DynamicReportId });

#line default
#line hidden
            // The script follows the container markup, so the element already exists when
            // DynamicReportGrid looks it up.
            WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    DynamicReport.DynamicReportGrid($(\"#DynamicReportGridContainer\"));\r\n</" +
"script>\r\n");
        }
    }
}
#pragma warning restore 1591
