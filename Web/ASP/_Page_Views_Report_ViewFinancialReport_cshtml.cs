/*
 * Renders the first step of the financial report. It sets the page title and breadcrumb trail on
 * the model, then writes an AJAX form where the user picks an organization by autocomplete and
 * posts it to the Report controller's ViewFinancialReport action. The response replaces the
 * element with id ViewFinancialReport, and a closing script registers client-side validation for
 * the form.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using BRARENEX.Web.Common;
using BRARENEX.Web.Common.Helpers;
using BRARENEX.Web.Models.Organizations;

namespace ASP
{
    public class _Page_Views_Report_ViewFinancialReport_cshtml : WebViewPage<ExchangeOrganizationOffersReportModel>
    {
        public override void Execute()
        {
            Model.Title = Localizer.T(Html, "dynamic-reports", "FinancialReport");
            // The middle breadcrumb is a ready-made HTML anchor string linking to the report index
            // with Index 1; the other two entries are plain localized text.
            Model.BredCrums = new List<string>()
            {
                Localizer.T(Html, "dynamic-reports", "Reports"),
                "<a href=\"" + Url.Action("DyanmicReportIndex", "Report", new { @Index = 1 }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "menuitem-manager", "enterprisereports") + "</a>",
                Localizer.T(Html, "dynamic-reports", "FinancialReport"),
            };
            WriteLiteral("\r\n");

            // OnBegin and OnComplete are JavaScript snippets run around the request, so the
            // loading indicator shows only while the post is in flight.
            AjaxOptions ajaxOptions = new AjaxOptions
            {
                HttpMethod = "Post",
                InsertionMode = InsertionMode.Replace,
                UpdateTargetId = "ViewFinancialReport",
                OnBegin = "Layout.Loading(true);",
                OnComplete = "Layout.Loading(false);"
            };
            WriteLiteral("\r\n\r\n");

            using (Ajax.BeginForm("ViewFinancialReport", "Report", ajaxOptions, new { @class = "form-horizontal", @id = "viewfinancialreport", @name = "viewfinancialreport" }))
            {
                // The hidden anti-forgery field is posted together with the organization name.
                Write(Html.AntiForgeryToken());
                // Autocomplete suggestions come from the Organizations controller's
                // GetUserNonAdOrganizationsForAutoComplete action, and the field's validation
                // message sits in the same row.
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "dynamic-reports", "OrganizationName"),
                    AutocompleteHelper.AutocompleteFor<ExchangeOrganizationOffersReportModel, string>(Html, model => model.OrganizationName, "GetUserNonAdOrganizationsForAutoComplete", "Organizations", "", Localizer.T(Html, "dynamic-reports", "PleaseEnterOrgName"), "mandatory", null, ""),
                    Html.ValidationMessageFor(model => model.OrganizationName),
                    true
                ));
                WriteLiteral("    <div class=\"hr-line-dashed\"></div>\r\n");
                WriteLiteral("        <div class=\"form-group\">\r\n");
                WriteLiteral("            <div class=\"col-sm-8 col-sm-offset-4\">\r\n");
                WriteLiteral("                <button type=\"submit\" id=\"submitbutton\" class=\"btn btn-primary\">");
                Write(Localizer.T(Html, "dynamic-reports", "Next"));
                WriteLiteral("&nbsp;&nbsp;<i class=\"fa fa-angle-double-right\"></i></button>\r\n");
                // This button has type button, so it closes the dialog without submitting the
                // form.
                WriteLiteral("                <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");
                Write(Localizer.T(Html, "add-user", "Cancel"));
                WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");
            }
            // Unobtrusive validation scans the page only on load, so this re-parse gives a
            // dynamically inserted form its client-side rules.
            WriteLiteral("<script type=\"text/javascript\">\r\n    $.validator.unobtrusive.parse('#viewfinancialreport');\r\n</script>\r\n");
        }
    }
}
