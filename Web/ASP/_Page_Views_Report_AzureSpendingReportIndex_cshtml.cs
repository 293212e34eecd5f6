/*
 * Renders the Azure spending report page. It first sets the title, breadcrumb trail and an empty
 * button bar on the shared template model. It then writes a header with a billing-period label, a
 * total-cost label and a server drop-down built from ViewBag.Office365Servers. The first server's
 * value is the default id passed to the ListAllAzureSpendings action, which is rendered inline
 * inside the grid container. Changing the drop-down calls DynamicReport.ListServerChange with that
 * action's URL, and a closing script passes the container to DynamicReport.DynamicReportGrid.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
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
    using BRARENEX.Web.Models.Shared;

public class _Page_Views_Report_AzureSpendingReportIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
{
public _Page_Views_Report_AzureSpendingReportIndex_cshtml()
{
}
/// <summary>
/// Casts Context.ApplicationInstance to global_asax, so any other application type throws
/// InvalidCastException here.
/// </summary>
protected global_asax ApplicationInstance
{
    get
    {
        return ((global_asax)(Context.ApplicationInstance));
    }
}
public override void Execute()
{
  
    Model.Title = Localizer.T(Html, "azure-spending-report", "TH-AzureReport");
    TemplateModel model = Model;
    List<string> lst = new List<string>();
    lst.Add(Localizer.T(Html, "dynamic-reports", "Reports"));

     // The middle breadcrumb is raw HTML linking to DyanmicReportIndex, with ViewBag.GroupId and
     // ViewBag.ReportGroup as route values. ReportGroup is also the link text.
     lst.Add("<a href=\""+@Url.Action("DyanmicReportIndex","Report", new { id = ViewBag.GroupId, group = ViewBag.ReportGroup }) +"\" class=\"right-pan font\">"+ViewBag.ReportGroup + "</a>");

     lst.Add(Localizer.T(Html, "azure-spending-report", "QuickLink-AzureReport"));

    model.BredCrums = lst;
    Model.Buttons = null;

    var allOffice365Servers = (List<AyncComboboxDataOptionModel>)ViewBag.Office365Servers;
    // Falls back to "0" when the server list is null or empty. For example, servers with values
    // "7" and "9" give "7", which matches the option the drop-down marks as selected.
    string defOffice365ServerId = "0";
    if (allOffice365Servers != null && allOffice365Servers.FirstOrDefault() != null)
    {
        defOffice365ServerId = allOffice365Servers.FirstOrDefault().Value;
    }

WriteLiteral("\r\n");

// The section is defined with an empty body, so it writes no output.
DefineSection("ListButtons", () => {
        return;
}
);

DefineSection("ListTitle", () => {
WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"pull-right list-title-action\"");

WriteLiteral(">\r\n        <table");

WriteLiteral(" style=\"width: 100%\"");

WriteLiteral(">\r\n            <tr>\r\n                <td");

WriteLiteral(" style=\"width: 50%\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"m-t-xs pull-left\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

Write(Localizer.T(Html, "azure-spending-report", "BillingPeriod"));

WriteLiteral(":\r\n                    </label>\r\n                    <label");

WriteLiteral(" class=\"m-t-xs pull-left\"");

// The billing start date, end date and total cost labels are written with no content; only their
// ids identify them.
WriteLiteral(" id=\"azure_billing_start_date\"");

WriteLiteral("/>\r\n                    <label");

WriteLiteral(" class=\"m-t-xs pull-left\"");

WriteLiteral(" id=\"azure_billing_end_date\"");

WriteLiteral("/>\r\n                    <label");

WriteLiteral(" class=\"m-t-xs pull-left\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

Write(Localizer.T(Html, "azure-spending-report", "TotalCost"));

WriteLiteral(":\r\n                    </label>\r\n                    <label");

WriteLiteral(" class=\"m-t-xs\"");

WriteLiteral(" id=\"azure_billing_total_cost\"");

WriteLiteral("/>\r\n                </td>\r\n                <td");

WriteLiteral(" style=\"width: 50%\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"m-t-xs pull-right\"");

WriteLiteral(">");

Write(Localizer.T(Html, "azure-spending-report", "SelServer"));

WriteLiteral("</label>\r\n                </td>\r\n                <td>\r\n                    <select");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" id=\"ServerRoleId\"");

// Produces onchange='DynamicReport.ListServerChange(this, "<url>")', passing the select element
// and the URL of the ListAllAzureSpendings action.
WriteAttribute("onchange", Tuple.Create(" onchange='", 1915), Tuple.Create("'", 2012)
, Tuple.Create(Tuple.Create("", 1926), Tuple.Create("DynamicReport.ListServerChange(this,", 1926), true)
, Tuple.Create(Tuple.Create(" ", 1962), Tuple.Create("\"", 1963), true)
, Tuple.Create(Tuple.Create("", 1964), Tuple.Create<System.Object, System.Int32>(Url.Action("ListAllAzureSpendings", "Report"), 1964), false)
, Tuple.Create(Tuple.Create("", 2010), Tuple.Create("\")", 2010), true)
);

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");

                         // With no servers, a single option with an empty value and the
                         // NoServerFound text is the only choice.
                         if (allOffice365Servers == null || allOffice365Servers.Count == 0)
                        {
WriteLiteral("                            <option");

WriteLiteral(" value=\"\"");

WriteLiteral(">");

Write(Localizer.T(Html, "azure-spending-report", "NoServerFound"));

WriteLiteral("</option>\r\n");

                        }
                        else
                        {
                            // The flag is set on the first pass, so only the first server's option
                            // is marked selected. This keeps the visible choice in step with
                            // defOffice365ServerId.
                            bool is_first = false;
                            foreach (var defSP in allOffice365Servers)
                            {
                                if (!is_first)
                                {
                                    is_first = true;
WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=\"", 2678), Tuple.Create("\"", 2699)
, Tuple.Create(Tuple.Create("", 2686), Tuple.Create<System.Object, System.Int32>(defSP.Value, 2686), false)
);

WriteLiteral(" selected=\"selected\"");

WriteLiteral(">");

                                    Write(defSP.DisplayName);

WriteLiteral(" </option>\r\n");

                                }
                                else
                                {
WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=\"", 2903), Tuple.Create("\"", 2924)
, Tuple.Create(Tuple.Create("", 2911), Tuple.Create<System.Object, System.Int32>(defSP.Value, 2911), false)
);

WriteLiteral(">");

                                    Write(defSP.DisplayName);

WriteLiteral(" </option>\r\n");

                                }
                            }
                        }

WriteLiteral("                    </select>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n\r\n");

}
);
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"AzureSpendingsGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

    // Runs the child action during this render and writes its output into the container, so the
    // grid opens with the default server's data. When there are no servers, "0" is passed.
    Html.RenderAction("ListAllAzureSpendings", "Report", new { defOffice365ServerId = defOffice365ServerId });

// The script follows the container markup, so the jQuery lookup finds the element when the script
// runs.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    DynamicReport.DynamicReportGrid($(\"#AzureSpendingsGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n");

}
}
}
