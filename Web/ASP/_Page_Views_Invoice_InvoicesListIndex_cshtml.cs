/*
 * Renders the invoice list page. Execute first sets the model's title from ViewBag (user name
 * first, then report display name, then a localized default), sets its breadcrumbs and clears its
 * buttons. When ViewBag.IsAllInvoices is true it also defines a simple search section (hidden user
 * id plus invoice id box) and an advanced search section (date range and status filter). It then
 * renders the Invoice controller's InvoicesList child action inside a grid container, passing
 * group and report values from ViewBag, and ends with a script that binds that grid and sets up a
 * date range picker.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;

    #line 1 "..\..\Views\Invoice\InvoicesListIndex.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden

    #line 2 "..\..\Views\Invoice\InvoicesListIndex.cshtml"
    
    #line default
    #line hidden

    #line 3 "..\..\Views\Invoice\InvoicesListIndex.cshtml"
    
    #line default
    #line hidden

    #line 5 "..\..\Views\Invoice\InvoicesListIndex.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Invoice\InvoicesListIndex.cshtml"
    
    #line default
    #line hidden
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.Invoice;
    using System.Web.Configuration;

    /// <summary>
    /// View page typed on InvoiceListModel; Execute changes Model.Title and Model.BredCrums before
    /// any markup that uses them is written, so a layout reading the model sees the new values.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_Invoice_InvoicesListIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Invoice.InvoiceListModel> {



/// <summary>
/// Casts the running application object to global_asax; an application object of another type makes
/// the cast throw.
/// </summary>
protected global_asax ApplicationInstance
{
	get
	{
		return (global_asax) this.Context.ApplicationInstance;
	}
}

/// <summary>
/// Writes the page in order: title and breadcrumbs, optional search sections, the grid container
/// with the child action's output, then the script that depends on that markup.
/// </summary>
public override void Execute() {
WriteLiteral("\r\n");

    var _reportDisplayName = @ViewBag.ReportDisplayName;
    var _userName = @ViewBag.UserName ?? "";
    // Title precedence: with UserName "abc" the title is the localized "Invoices" plus " of
    // 'abc'", even if a report display name is set; with neither value the localized statement
    // title is used.
    if (!string.IsNullOrEmpty(_userName))
    {
        Model.Title = Localizer.T(Html, "billing-invoices", "Invoices") + " of '" + _userName + "'";
    }
    else if (!string.IsNullOrEmpty(_reportDisplayName))
    {
        Model.Title = _reportDisplayName;
    }
    else
    {
        Model.Title = Localizer.T(Html, "billing-invoices", "TH-TransactionStatement");
    }

    var _groupName = @ViewBag.GroupName ?? "";
    // Missing group or report ids fall back to 0 and a missing group name to "", so the child
    // action always receives these route values.
    var _groupId = @ViewBag.GroupId ?? 0;
    var _reportId = @ViewBag.reportId ?? 0;
    
    var _reportFilterUrl = @ViewBag.ReportFilterUrl ?? "";
    // Breadcrumbs come from the "InvoiceInvoicesListIndex" key.
    Model.BredCrums = BillingBCManager.GetBC("InvoiceInvoicesListIndex", true);
    // Null buttons leave the page without model-supplied action buttons.
    Model.Buttons=null;
    
    var IsAllInvoices = @ViewBag.IsAllInvoices;
    // The search sections exist only for the all-invoices listing; otherwise neither section is
    // defined.
    if (IsAllInvoices)
    {
        DefineSection("SimpleSearchSection", () => {

WriteLiteral("\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"UserId\"");

WriteLiteral(" name=\"UserId\"");

// The hidden UserId field takes its value from Model.UserId.
WriteAttribute("value", Tuple.Create(" value=\"", 1124), Tuple.Create("\"", 1145)
, Tuple.Create(Tuple.Create("", 1132), Tuple.Create<System.Object, System.Int32>(@Model.UserId
, 1132), false)
);

WriteLiteral(" />\r\n        <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 1209), Tuple.Create("\"", 1269)
, Tuple.Create(Tuple.Create("", 1223), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "billing-invoices", "SearchInvoiceId")
, 1223), false)
);

WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"InvoiceId\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"InvoiceId\"");

WriteLiteral(">\r\n    ");

        }
        );
        // Advanced filters are a From/To invoice date pair and a status select.
        DefineSection("AdvSearchSection", () => {

WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

WriteLiteral(">");

Write(Localizer.T(Html, "billing-invoices", "InvoiceDate"));

WriteLiteral("</div>\r\n            <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

Write(DatePickerHelper.DatePicker<BRARENEX.Web.Models.Invoice.InvoiceListModel>(Html, "FromDate", ""));

WriteLiteral("\r\n                <span");

WriteLiteral(" style=\"position: absolute;margin-left: 192px;font-size: 13px;margin-top: -26px;\"");

WriteLiteral(">to</span>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

Write(DatePickerHelper.DatePicker<BRARENEX.Web.Models.Invoice.InvoiceListModel>(Html, "ToDate", ""));

WriteLiteral("\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

Write(Localizer.T(Html, "billing-invoices", "InvoiceStatus"));

WriteLiteral("\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <select");

WriteLiteral(" id=\"InvoiceStatus\"");

WriteLiteral(" name=\"InvoiceStatus\"");

WriteLiteral(" class=\"form-control \"");

WriteLiteral(">\r\n                    <option");

WriteLiteral(" selected=\"\"");

// The empty value is the preselected "All" choice, so no status filter applies by default.
WriteLiteral(" value=\"\"");

WriteLiteral(">\r\n                        - - ");

Write(Localizer.T(Html, "billing-invoices", "All"));

WriteLiteral(" - -\r\n                    </option>\r\n                    <option");

WriteLiteral(" value=\"paid\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

Write(Localizer.T(Html, "billing-invoices", "paid"));

WriteLiteral("\r\n                    </option>\r\n                    <option");

WriteLiteral(" value=\"partiallypaid\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

Write(Localizer.T(Html, "billing-invoices", "partiallypaid"));

WriteLiteral("\r\n                    </option>\r\n                    ");

WriteLiteral("\r\n                    <option");

WriteLiteral(" value=\"due\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

Write(Localizer.T(Html, "billing-invoices", "due"));

WriteLiteral("\r\n                    </option>\r\n                    ");

WriteLiteral("\r\n                </select>\r\n            </div>\r\n        </div>\r\n        ");

WriteLiteral("\r\n    ");

        }
        );

    }

WriteLiteral("\r\n        <div");

WriteLiteral(" id=\"InvoicesListGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

       // The child action's output goes straight into the response here, inside the grid
       // container; its route values carry the group id and name, report id, report display name
       // and filter URL read above.
       Html.RenderAction("InvoicesList", "Invoice", new
       {
            viewBagId = _groupId,
            viewBagType = _groupName,
            viewBagReportId = _reportId,
            viewBagReportDisplayName = _reportDisplayName,
            viewBagReportFilterUrl = _reportFilterUrl
        });

// The script comes after the container so the grid markup already exists when
// Invoice.BindInvoicesListGrid runs on it; the datepicker call applies only to elements under
// #data_5 with the input-daterange class.
WriteLiteral("\r\n        </div>\r\n\r\n      <script>\r\n\r\n                Invoice.BindInvoicesListGrid($(\"#InvoicesListGridContainer\"));\r\n                $(\'#data_5 .input-daterange\').datepicker({\r\n                    keyboardNavigation: true,\r\n                    forceParse: 0,\r\n                    autoclose: 1,\r\n                    todayBtn: 1,\r\n                    todayHighlight: 1,\r\n                });\r\n      </script>\r\n\r\n");

}
    }
}
#pragma warning restore 1591
