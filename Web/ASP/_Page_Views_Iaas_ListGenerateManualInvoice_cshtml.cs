/*
 * Renders a form for generating a manual invoice for one billing period and posts it with AJAX to
 * the IaasManualInvoice action of the Iaas controller. The period, user, owner and sub-amount
 * travel back as hidden fields, while the description and margin rate are typed in. Each item in
 * IaasBucketBilling becomes a table row showing its price twice. An inline script behind the Apply
 * link recalculates the shown total and each row's new cost from the margin percentage. That
 * recalculation only changes displayed text and never the posted fields, so whatever the posting
 * action produces is worked out on its side from the posted MarginRate.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Iaas;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web;
    using BRARENEX.Web.Common.Helpers;
    
    #line 1 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
    using BRARENEX.Web.Common;
    
    
    /// <summary>
    /// _Page_Areas_Iaas_Views_Iaas_ListGenerateManualInvoice_cshtml
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [global::System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Iaas/Views/Iaas/ListGenerateManualInvoice.cshtml")]
    #line default
    #line hidden
    public class _Page_Views_Iaas_ListGenerateManualInvoice_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Iaas.IaasInvoiceModel>
    {
        public _Page_Views_Iaas_ListGenerateManualInvoice_cshtml()
        {
        }
        /// <summary>
        /// Exposes the running HTTP application cast to global_asax; the cast throws if
        /// Context.ApplicationInstance is of another type.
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
            
            #line 4 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
  
    // Title and breadcrumbs are set on the model before any markup is written, so anything reading
    // them while rendering this page sees the localized values.
    Model.Title = Localizer.T(Html, "iaas-billing", "TH-ManualInvoice");


    Model.BredCrums = new List<string>
       {
           Localizer.T(Html, "iaas-billing", "TH-GenerateManualInvoice")
       };



            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 17 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
  
    // Kept in a variable so the same call can serve as the completion callback of the AJAX options
    // below.
    var javaScriptFunctionCall = "Layout.Loading(false);";

    // Posts the form and replaces the content of the element with id IaasManualInvoice with the
    // response. The loading indicator is switched on when the request starts and off in
    // OnComplete, which runs after success and after failure alike.
    var manageGeneralOperationsAjaxOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "IaasManualInvoice",
        OnBegin = "Layout.Loading(true);",
        OnComplete = javaScriptFunctionCall
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"manageGeneralOperations\"");

WriteLiteral(">\r\n\r\n");

            
            #line 31 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
    // The using block makes the form's closing tag be written when it is disposed, so every field
    // down to the two buttons is inside this form. The form id iaasmanualinvoice is what the
    // script's selectors and the validator parse call rely on.
    using (Ajax.BeginForm("IaasManualInvoice", "Iaas", manageGeneralOperationsAjaxOptions, new { @class = "form-horizontal", id = "iaasmanualinvoice", name = "iaasmanualinvoice" }))
    {
            
            #line default
            #line hidden
            
            #line 33 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
       // The billing dates, user name, owner name and sub-amount are only displayed as text below,
       // so these hidden inputs are what carries them back to the action on submit.
       Write(Html.HiddenFor(m => m.BillingStartDate));

            
            #line default
            #line hidden
            
            #line 34 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
       Write(Html.HiddenFor(m => m.BillingEndDate));

            
            #line default
            #line hidden
            
            #line 35 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
       Write(Html.HiddenFor(m => m.UserName));

            
            #line default
            #line hidden
            
            #line 36 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
       Write(Html.HiddenFor(m => m.OwnerName));

            
            #line default
            #line hidden
            
            #line 37 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
       Write(Html.HiddenFor(m => m.SubAmount));

            
            #line default
            #line hidden
            
            #line 38 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
        // Adds the request verification token field, which an action marked to validate
        // anti-forgery tokens compares against the matching cookie.
        Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 40 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
       Write(Localizer.T(Html, "iaas-billing", "ControlServerDetails"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </h3>\r\n");

            
            #line 42 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "iaas-billing", "UserName"), InputMaskHelper.DisplayLabel(Html, Model.OwnerName)));

            
            #line default
            #line hidden
            
            #line 43 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
        // The duration shown is the two date strings joined by a dash, for example "start - end".
        // The hidden date fields above are what gets posted.
        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "iaas-billing", "Duration"), InputMaskHelper.DisplayLabel(Html, Model.BillingStartDateString + " - " + Model.BillingEndDateString)));

            
            #line default
            #line hidden
            
            #line 44 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
        // The script reads this value back as text with $("#subamount").html() and parses it as a
        // float. The "subamount" argument must stay in step with that selector, or the Apply
        // recalculation gets NaN.
        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "iaas-billing", "Amount"), InputMaskHelper.DisplayLabel(Html, Model.SubAmount.ToString(), "subamount")));

            
            #line default
            #line hidden
            
            #line 45 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
        // ItemDescription is the only free-text field posted from the visible part of the form.
        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "iaas-billing", "Description"), Html.TextBoxFor(model => model.ItemDescription, new { @class = "form-control mandatory" })));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 49 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
                                                             Write(Localizer.T(Html, "iaas-billing", "MarginRate"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"input-group col-sm-4\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 53 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
                   // TextBoxFor renders this input with id MarginRate, which is the id popopo
                   // reads the percentage from.
                   Write(Html.TextBoxFor(model => model.MarginRate, new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        <div");

WriteLiteral(" class=\"input-group-addon\"");

WriteLiteral(">%</div>\r\n                        \r\n                    </div>\r\n                    <a");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" style=\"margin-top: -26px; margin-left: 138px; position: absolute; padding: 0px 5px; font-s" +
"ize: 12px;\"");

WriteLiteral(" href=\"#\"");

// The link's href is "#", so the click only runs popopo on the client and does not submit the
// form.
WriteLiteral(" onclick=\"popopo(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-angle-double-down\"");

WriteLiteral("></i> &nbsp;Apply</a>\r\n                    \r\n                </span>\r\n");

WriteLiteral("                ");

            
            #line 57 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
           // Shows server-side or unobtrusive client validation errors for MarginRate under the
           // margin input.
           Write(Html.ValidationMessageFor(m => m.MarginRate, "", new { @class = "" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n");

            
            #line 60 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
        // Starts out as the model's TotalAmount. After Apply, popopo overwrites this text through
        // the "totalamount" selector, and the value posted with the form is not affected.
        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "iaas-billing", "TotalAmount"), InputMaskHelper.DisplayLabel(Html, Model.TotalAmount.ToString(), "totalamount")));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"subProviningGrid\"");

WriteLiteral(" class=\"m-t-sm clearfix\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 67 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
       Write(Localizer.T(Html, "iaas-billing", "InvoiceDetail"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </h3>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-1 control-label\"");

WriteLiteral("></label>\r\n        <div");

WriteLiteral(" class=\"col-sm-11 table-responsive\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"table table-striped\"");

// The script finds the new-cost cells through this table id.
WriteLiteral(" id=\"iaasManualInvoiceDet\"");

WriteLiteral(">\r\n                <thead>\r\n                    <tr>\r\n                        <th>\r\n");

WriteLiteral("                            ");

            
            #line 75 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
                       Write(Localizer.T(Html, "iaas-billing", "VmName"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                        </th>\r\n                        <th>\r\n");

WriteLiteral("                            ");

            
            #line 79 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
                       Write(Localizer.T(Html, "iaas-billing", "Cost"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                        </th>\r\n                        <th>\r\n");

WriteLiteral("                            ");

            
            #line 83 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
                       Write(Localizer.T(Html, "iaas-billing", "NewCost"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                        </th>\r\n\r\n                    </tr>\r\n                </thead>\r\n                <tbody>\r\n");
            
            #line 89 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
                    
            
            #line default
            #line hidden
            
            #line 89 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
                     // Writes one row per billing item, by index. An empty list leaves the body
                     // with no rows, and Apply then has no cells to update.
                     for (int i = 0; i < Model.IaasBucketBilling.Count; i++)
            {

            
            #line default
            #line hidden
WriteLiteral("            <tr>\r\n                <td>\r\n");

WriteLiteral("                   ");

            
            #line 93 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
              Write(Model.IaasBucketBilling[i].ItemName);

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td>\r\n");

WriteLiteral("                    ");

            
            #line 96 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
               // The Cost cell is the direct previous sibling of the newcost cell. popopo reads it
               // through prev(), so inserting a column between them would change what gets
               // recalculated.
               Write(Model.IaasBucketBilling[i].ItemPrice);

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td");

// Both cost cells start with the same ItemPrice. Apply always recomputes from the untouched Cost
// cell, so pressing it repeatedly with 10% keeps giving price × 1.1 and never compounds.
WriteLiteral(" class=\"newcost\"");

WriteLiteral(" >\r\n");

WriteLiteral("                    ");

            
            #line 98 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
               Write(Model.IaasBucketBilling[i].ItemPrice);

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n            </tr>\r\n");

            
            #line 100 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
            }

            
            #line default
            #line hidden
WriteLiteral("\r\n                </tbody>\r\n\r\n            </table>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

// A submit button, so the click goes through the AJAX form handling above and is not a full page
// post.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"btnIaasManualInvoice\"");

WriteLiteral(" id=\"btnIaasManualInvoice\"");

// The AddButtonsDiv class is the hook the script uses to disable this button.
WriteLiteral(" class=\"btn btn-primary AddButtonsDiv\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

            
            #line 110 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
                                                                                                                    Write(Localizer.T(Html, "iaas-billing", "GenerateManualInvoice"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel only closes the dialog on the client and sends nothing.
WriteLiteral(" onclick=\" Layout.CloseModelDialog(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

            
            #line 111 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
                                                                                                                                                                                                                    Write(Localizer.T(Html, "iaas-billing", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 114 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
    }

            
            #line default
            #line hidden
// The script block is written after the form closes but inside the manageGeneralOperations div, so
// it runs each time this markup is rendered.
WriteLiteral("    \r\n    <script>\r\n\r\n");

            
            #line 118 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
   
        if (Model.IaasBucketBilling.Count < 0)
        {

            
            #line default
            #line hidden
WriteLiteral("        ");

// Disables the elements with class AddButtonsDiv inside form#iaasmanualinvoice, which here is the
// submit button.
WriteLiteral("$(\"form#iaasmanualinvoice .AddButtonsDiv\").Disable();");

WriteLiteral("\r\n");

            
            #line 121 "..\..\Areas\Iaas\Views\Iaas\ListGenerateManualInvoice.cshtml"
        }
    

            
            #line default
            #line hidden
// popopo applies the margin as total = sub + sub × margin / 100. For example, a sub-amount of 200
// and margin "10" give 200 + 20 = 220, and a row cost of 50 becomes 55. The margin stays a string,
// and the division turns it into a number. An empty box passes the isNaN check and counts as 0,
// which leaves the values unchanged. The unobtrusive parse at the end registers the validation
// rules of this form's inputs, so client-side checks apply even when this markup is inserted after
// the page has loaded.
WriteLiteral("\r\n    function popopo(sender) {\r\n      \r\n\r\n        var margin = $(\"#MarginRate\").val();\r\n        if (isNaN(margin)) return;\r\n\r\n        var subamount = parseFloat($(\"#subamount\").html());\r\n        var aftertotal = subamount + (subamount * (margin / 100));\r\n        $(\"#totalamount\").html(aftertotal);\r\n\r\n        $(\"#iaasManualInvoiceDet td.newcost\").each(function() {\r\n            var prevVal = parseFloat($(this).prev().html());\r\n            var afterMargin = prevVal + (prevVal * (margin / 100));\r\n            $(this).html(afterMargin);\r\n        });\r\n\r\n\r\n\r\n    }\r\n\r\n\r\n    \r\n    $.validator.unobtrusive.parse(\'#iaasmanualinvoice\');\r\n \r\n    </script>\r\n\r\n\r\n\r\n</div>\r\n");
        }
    }
}
#pragma warning restore 1591
