/*
 * Renders the form for selling a plan to a user as an HTML fragment whose outer div is also the
 * target of the form's AJAX post, so the server's response replaces the whole form in place. The
 * plan read from ViewBag.PlanDetails decides whether the billing blocks appear: they are written
 * only when user billing is on and that plan has billing details. In that case hidden inputs carry
 * the setup, promotional and per-duration recurring prices to an inline script. The script applies
 * the percentage discounts, multiplies by quantity and shows the total.
 */
namespace ASP {

using BRARENEX.Web;
using BRARENEX.Web.Common;
using BRARENEX.Web.Common.Helpers;
using BRARENEX.Web.Models.Plan;
using BRARENEX.Web.Models.Shared;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;

public class _Page_Views_SoldPlan_AddSoldPlan_cshtml : WebViewPage<SoldPlanModel> {
    public _Page_Views_SoldPlan_AddSoldPlan_cshtml() {
    }

    /// <summary>
    /// Casts the current HTTP context's application object to global_asax; an application of any
    /// other type makes the cast throw InvalidCastException.
    /// </summary>
    protected global_asax ApplicationInstance {
        get {
            var context = Context;
            var asax = context.ApplicationInstance;
            return (global_asax)asax;
        }
    }

    public override void Execute() {
        WriteLiteral("\r\n");
        // Title and breadcrumbs are assigned on the model before any markup is written, so
        // anything that reads them after Execute sees the localized values.
        Model.Title = Localizer.T(Html, "sold-plans", "SellAPlan");
        Model.BredCrums = new List<string> { Localizer.T(Html, "sold-plans", "Plans"), Localizer.T(Html, "sold-plans", "MyPlans"), Localizer.T(Html, "sold-plans", "SellPlan") };
        // The response replaces the contents of #sellplancontainer, the div written just below
        // that encloses this form, so a returned view swaps out the form itself. The loading
        // indicator is switched on when the request starts and off when it completes.
        var ajaxOptions = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, UpdateTargetId = "sellplancontainer", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };
        // A null ViewBag entry casts to null without error and is only dereferenced when billing
        // is enabled; an entry of another type throws here.
        var planModel = (PlanModel)ViewBag.PlanDetails;
        WriteLiteral("\r\n\r\n<div id=\"sellplancontainer\">\r\n");
        // Disposing the form at the end of the using block writes the closing form tag, so every
        // field written inside the block is posted to SaveSoldPlan.
        using (Ajax.BeginForm("SaveSoldPlan", "SoldPlan", null, ajaxOptions, new { @class = "form-horizontal", @id = "frmSellPlan", @name = "frmSellPlan" }))
        {
            // The token is written inside the form so it travels with the AJAX post.
            Write(Html.AntiForgeryToken());
            WriteLiteral("        <h3>");
            Write(Localizer.T(Html, "purchased-plans", "PlanDetails"));
            WriteLiteral("</h3>\r\n");
            // The plan combobox preselects Model.PlanId and calls SoldPlan.OnPlanChange only when
            // user billing is enabled; otherwise its change handler is an empty string.
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "sold-plans", "PlanName"), Html.Partial("AsyncCombobox", new AsyncComboboxModel { Id = "PlanId", Name = "PlanId", Url = Url.Action("GetAllPlans", "Plan"), SelValue = Model.PlanId.ToString(), OnChange = SessionObjects.UserBillingEnabled ? "SoldPlan.OnPlanChange(this);" : "", ParentId = "sellplancontainer", CssClass = "mandatory", OnComplete = "Layout.BindSelect2('#sellplancontainer #PlanId')" }), null, true, "", "", "", "", false));
            // The wrapper div is written even when the condition below is false, so it exists,
            // empty, whenever billing is off.
            WriteLiteral("        <div id=\"divBillingDetails\">\r\n");
            // The && short-circuits, so planModel is not touched when billing is disabled. The
            // same test guards the second billing block further down.
            if (SessionObjects.UserBillingEnabled && planModel.BillingDetails != null)
            {
                WriteLiteral("                <div class=\"form-group\">\r\n                    <label class=\"col-sm-4 control-label\">");
                Write(Localizer.T(Html, "purchased-plans", "BillingInformation"));
                WriteLiteral("</label>\r\n                    <div class=\"col-sm-8\">\r\n                        <div class=\"table-responsive\">\r\n                            <table class=\"table\" style=\"background-color: #ecf5f9;\">\r\n                                <tbody>\r\n                                <tr>\r\n                                    <td>");
                Write(Localizer.T(Html, "purchased-plans", "SetupPrice"));
                WriteLiteral("</td>\r\n                                    <td class=\" text-right\">");
                Write(SessionObjects.BillingCurrencySymbol);
                // The visible cell uses the default string form of the price, while the hidden
                // input below uses ToHCDecimalFormat. The script reads only the hidden value,
                // which must be plain numeric text for its rounding to work.
                Write(planModel.BillingDetails.SetupPrice);
                WriteLiteral("</td>\r\n                                    <td class=\" text-right\">&nbsp;</td>\r\n                                    <input type=\"hidden\" value=\"");
                Write(planModel.BillingDetails.SetupPrice.ToHCDecimalFormat());
                WriteLiteral("\" id=\"setupprice\"/>\r\n                                </tr>\r\n");
                // With no promotional price the #promotionalPrice input is never written. The
                // script then reads undefined, which rounds to NaN, and its "> 0" test leaves the
                // promotional amount out of the total.
                if (planModel.BillingDetails.PromotionalPrice > 0)
                {
                    WriteLiteral("                                    <tr>\r\n                                        <td>");
                    Write(Localizer.T(Html, "purchased-plans", "PromotionalPrice"));
                    WriteLiteral("</td>\r\n                                        <td class=\" text-right\">");
                    Write(SessionObjects.BillingCurrencySymbol);
                    Write(planModel.BillingDetails.PromotionalPrice);
                    WriteLiteral("</td>\r\n                                        <input type=\"hidden\" value=\"");
                    Write(planModel.BillingDetails.PromotionalPrice.ToHCDecimalFormat());
                    WriteLiteral("\" id=\"promotionalPrice\"/>\r\n                                        <td class=\" text-right\">&nbsp;</td>\r\n                                    </tr>\r\n");
                }
                WriteLiteral("                                ");
                // Each recurring duration gets its own row and hidden price input. If two items
                // shared an ItemRecurringDurationId, their ids would collide and jQuery would
                // return the first match.
                foreach (var recurringDurationItem in planModel.BillingDetails.RecurringDurations)
                {
                    WriteLiteral("                                    <tr>\r\n                                        <td>");
                    Write(recurringDurationItem.RecurringDuration);
                    WriteLiteral("&#32;&#32;&#32;");
                    Write(Localizer.T(Html, "purchased-plans", "Recurring"));
                    WriteLiteral("</td>\r\n                                        <td class=\" text-right\">");
                    Write(SessionObjects.BillingCurrencySymbol);
                    Write(recurringDurationItem.RecurringPrice);
                    WriteLiteral("</td>\r\n                                        <input type=\"hidden\" value=\"");
                    // The script finds this value by appending the selected
                    // PlanRecurringDurationId to "recctotalamount". This id therefore has to match
                    // the value posted by the duration combobox. Like the setup and promotional
                    // inputs, this value is written with ToHCDecimalFormat.
                    Write(recurringDurationItem.RecurringPrice?.ToHCDecimalFormat());
                    WriteLiteral("\" id=\"recctotalamount");
                    Write(recurringDurationItem.ItemRecurringDurationId);
                    WriteLiteral("\"/>\r\n                                        <td class=\" text-right\">&nbsp;</td>\r\n                                    </tr>\r\n");
                }
                WriteLiteral("                                </tbody>\r\n                            </table>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n                <h3>");
                Write(Localizer.T(Html, "purchased-plans", "SellingDetails"));
                WriteLiteral("</h3>\r\n");
            }
            WriteLiteral("        </div>\r\n");
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "sold-plans", "SellTo"), Html.AutocompleteFor(model => model.UserName, "GetAllUsers", "User", "", Localizer.T(Html, "sold-plans", "Text"), "mandatory", null, ""), Html.ValidationMessageFor(model => model.UserName), true, "", "", "", "", false));
            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "sold-plans", "Quantity"), Html.TextBoxFor(model => model.Quantity, new { @class = "form-control control-verysmall mandatory", @value = 1, @placeholder = "3" }), Html.ValidationMessageFor(model => model.Quantity, "", new { @class = "pull-left" }), false, "", "col-xs-4 ", "", Localizer.T(Html, "sold-plans", "NumOfSoldQty"), false));
            WriteLiteral("        <div id=\"divBillingDetails2\">\r\n");
            if (SessionObjects.UserBillingEnabled && planModel.BillingDetails != null)
            {
                WriteLiteral("                <div class=\"form-group\">\r\n                    <label class=\"col-sm-4 control-label\">");
                Write(Localizer.T(Html, "sold-plans", "SetupDiscount"));
                WriteLiteral("</label>\r\n                    <div class=\"col-sm-8\">\r\n                        <span class=\"control-container multi\">\r\n                            <div class=\"col-xs-4 input-group\">\r\n                                ");
                // The id and name keep the dot, so the script escapes it in its selectors. "\\\\."
                // in this C# literal becomes "\\." in the JavaScript source, which jQuery receives
                // as "\." and reads as a literal dot rather than a class selector.
                Write(Html.TextBoxFor(model => model.BillingDetails.SetupDiscount, new { @class = "form-control control-verysmall mandatory", @id = "BillingDetails.SetupDiscount", @name = "BillingDetails.SetupDiscount" }));
                WriteLiteral("\r\n                                <span class=\"help-block m-b-none\">\r\n                                    &nbsp;%\r\n                                </span>\r\n                            </div>\r\n                        </span>\r\n                        ");
                Write(Html.ValidationMessageFor(m => m.BillingDetails.SetupDiscount));
                WriteLiteral("\r\n                    </div>\r\n                </div>\r\n                <div class=\"form-group\">\r\n                    <label class=\"col-sm-4 control-label\">");
                Write(Localizer.T(Html, "sold-plans", "RecurringDiscount"));
                WriteLiteral("</label>\r\n                    <div class=\"col-sm-8\">\r\n                        <span class=\"control-container multi\">\r\n                            <div class=\"col-xs-4 input-group\">\r\n\r\n                                ");
                Write(Html.TextBoxFor(model => model.BillingDetails.RecurringDiscount, new { @class = "form-control control-verysmall mandatory", @id = "BillingDetails.RecurringDiscount", @name = "BillingDetails.RecurringDiscount" }));
                WriteLiteral("\r\n                                <span class=\"help-block m-b-none\">\r\n                                    &nbsp;%\r\n                                </span>\r\n                            </div>\r\n                        </span>\r\n                        ");
                Write(Html.ValidationMessageFor(m => m.BillingDetails.RecurringDiscount));
                WriteLiteral("\r\n                    </div>\r\n                </div>\r\n");
                // The duration list is fetched for the plan in Model.PlanId at render time. The
                // total is recalculated both when the list finishes loading and whenever the
                // selection changes.
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "sold-plans", "RecurringDuration"), Html.Partial("AsyncCombobox", new AsyncComboboxModel { Id = "BillingDetails.PlanRecurringDurationId", Name = "BillingDetails.PlanRecurringDurationId", Url = Url.Action("GetItemRecurringDurations", "BillingConfig", new { id = Model.PlanId, type = "plan" }), SelValue = "", ParentId = "", CssClass = "mandatory control-medium", OnComplete = "AmountInPayingCurrency();", OnChange = "AmountInPayingCurrency();" }), null, false, "", "", "", "", false));
                WriteLiteral("                <div class=\"form-group\">\r\n                    <label class=\"col-sm-4 control-label\">");
                Write(Localizer.T(Html, "billing-profile", "TotalPlanAmount"));
                WriteLiteral("</label>\r\n                    <div class=\"col-sm-8 mt7\">\r\n                        <span>");
                Write(SessionObjects.BillingCurrencySymbol);
                // The total label shows 0 until AmountInPayingCurrency first runs.
                WriteLiteral("</span><label id=\"amountinpayercurrency1\">0</label>\r\n                    </div>\r\n                </div>\r\n");
            }
            WriteLiteral("        </div>\r\n        <div class=\"hr-line-dashed\"></div>\r\n        <div class=\"form-group\">\r\n            <div class=\"col-sm-8 col-sm-offset-4\">\r\n                <button type=\"submit\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");
            Write(Localizer.T(Html, "sold-plans", "SellPlan"));
            WriteLiteral("</button>\r\n                <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");
            Write(Localizer.T(Html, "add-message", "Cancel"));
            WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");
        }
        // Unobtrusive validation only picks up data-val attributes that are present when parse is
        // called, so the form is parsed explicitly here.
        WriteLiteral("</div>\r\n\r\n<script type=\"text/javascript\">\r\n    $.validator.unobtrusive.parse('#frmSellPlan');\r\n\r\n    $(document).ready(function () {\r\n        SoldPlan.EnableDisableBillingDetails('");
        // Writing a bool produces "True" or "False", so the script function receives a string
        // inside quotes, not a JavaScript boolean. This test uses Model.BillingDetails, not the
        // billing details of planModel.
        Write(Model.BillingDetails == null);
        // AmountInPayingCurrency is assigned without var, so it becomes a global that the
        // combobox's OnChange and OnComplete strings can call. Each price is rounded to two places
        // by appending "e2", rounding, and appending "e-2". Example: setup 100 with 10% discount
        // gives 90, promotional 20 is added undiscounted, recurring 50 with 20% discount gives 40,
        // for a sum of 150. With quantity 2 the label shows 300.00. A part whose value is NaN or
        // not above zero, such as an unselected duration, is skipped. An empty discount box counts
        // as zero. The input handlers below recalculate the total on every keystroke in the
        // quantity and discount fields.
        WriteLiteral("');\r\n    });\r\n" +
        "    AmountInPayingCurrency = function () {\r\n" +
        "        var totalamount = 0;\r\n" +
        "        var reccselectid = $('#BillingDetails\\\\.PlanRecurringDurationId').val();\r\n" +
        "        var setupprice = Number(Math.round($('#setupprice').val() + 'e2') + 'e-2');\r\n" +
        "        var setupdiscount11 = $('#BillingDetails\\\\.SetupDiscount').val();\r\n" +
        "        var setupdiscountamount = ((setupprice * setupdiscount11) / 100);\r\n" +
        "        var setupAmountafterdiscount = setupprice - setupdiscountamount;\r\n" +
        "        var setuptotalamount = setupAmountafterdiscount;\r\n" +
        "        var promotionalPrice = Number(Math.round($('#promotionalPrice').val() + 'e2') + 'e-2');\r\n" +
        "        var reccprice = Number(Math.round($('#recctotalamount' + reccselectid).val() + 'e2') + 'e-2');\r\n" +
        "        var reccdiscount = $('#BillingDetails\\\\.RecurringDiscount').val();\r\n" +
        "        var reccdiscountamount = ((reccprice * reccdiscount) / 100);\r\n" +
        "        var reccAmountafterdiscount = reccprice - reccdiscountamount;\r\n" +
        "        var recctotalamount = reccAmountafterdiscount;\r\n" +
        "        if (setupprice > 0)\r\n" +
        "            totalamount = Number(totalamount) + Number(setuptotalamount);\r\n" +
        "        if (promotionalPrice > 0)\r\n" +
        "            totalamount = Number(totalamount) + Number(promotionalPrice);\r\n" +
        "        if (recctotalamount > 0)\r\n" +
        "            totalamount = Number(totalamount) + Number(recctotalamount);\r\n" +
        "        $('#amountinpayercurrency1').text(Number(Math.round(totalamount * $('#Quantity').val() + 'e2') + 'e-2').toFixed(2));\r\n" +
        "    };\r\n" +
        "    $('#Quantity').on('input', function (e) {\r\n" +
        "        AmountInPayingCurrency();\r\n" +
        "    });\r\n" +
        "    $('#BillingDetails\\\\.SetupDiscount').on('input', function (e) {\r\n" +
        "        AmountInPayingCurrency();\r\n" +
        "    });\r\n" +
        "    $('#BillingDetails\\\\.RecurringDiscount').on('input', function (e) {\r\n" +
        "        AmountInPayingCurrency();\r\n" +
        "    });\r\n" +
        "\r\n" +
        "</script>\r\n");
    }
}
}
