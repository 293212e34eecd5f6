namespace ASP
{
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Reports;
    using BRARENEX.Web.Models.Shared;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Invoice/UnbilledUsersIndex.cshtml")]
    public class _Page_Views_Invoice_UnbilledUsersIndex_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {
        public _Page_Views_Invoice_UnbilledUsersIndex_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
  
    var reportDisplayName = ViewBag.ReportDisplayName ?? "";
    var reportName = ViewBag.GroupName ?? "";
    var reportId = ViewBag.GroupId ?? 0;
    var reportQueryString = ViewBag.ReportId ?? 0;
    var url = ViewBag.ReportFilterUrl ?? "";
    Model.Title = !string.IsNullOrEmpty(reportDisplayName) ? reportDisplayName : Localizer.T(Html, "invoice-details", "UnbilledUsers");
    Model.BredCrums = BillingBCManager.GetBC("InvoiceInvoicesListIndex", true);
    Model.Buttons = null;

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"BillingReportGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

Html.RenderAction("UnbilledUsersList", "Invoice", new{reportId = reportId, reportName = reportName, Id=reportQueryString, Url = url});

WriteLiteral("\r\n</div>\r\n<script>\r\n   User.BindUserGrid($(\"#BillingReportGridContainer\"));\r\n</" +
"script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
