/*
 * Renders a read-only plan details form made of a general section, a billing section, the plan's
 * resources, and a Close button. ViewBag.PlanType picks the localized title and which session
 * billing settings, currency symbol and decimal scale, apply to the prices written later. For
 * "sold" or "purchased" plans, a table shows list prices next to the discounts in
 * ViewBag.SoldPlanBillingDetails and the rounded net prices. Other plan types list the plan's own
 * prices and default discounts as detail rows when user or owner billing is enabled. Each section
 * is written to the output in the order of these calls.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    
    #line 1 "..\..\Views\Plan\PlanDetails.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    using System.Diagnostics.CodeAnalysis;
    using BRARENEX.Web.Common;
    
    public partial class _Page_Views_Plan_PlanDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.PlanModel>
    {
        public override void Execute()
        {

WriteLiteral(" \r\n");


// eventType comes from ViewBag and is dynamic, so each comparison with a string literal is
// resolved at runtime. A null or unknown value matches no branch and keeps the defaults.
var eventType = ViewBag.PlanType;
// The title falls back to the generic plan heading and is replaced only for "sold" or "purchased".
// It is set on the model, together with the breadcrumb list, before any output is written.
string title = Localizer.T(Html, "add-plan", "PlanDetails");
if (eventType == "sold")
{
    title = Localizer.T(Html, "add-plan", "SoldPlanDetails");
}
else if (eventType == "purchased")
{
    title = Localizer.T(Html, "add-plan", "PurchasedPlanDetails");
}
// If ViewBag.SoldAddOns is absent, this cast yields null. The add-on section at the end checks for
// that case.
var sold_addons = (BRARENEX.Web.Models.AddOns.SellAddonsModel)ViewBag.SoldAddOns;
Model.Title = title;
Model.BredCrums = new List<string> { Localizer.T(Html, "plan-mgr", "Plans"), title, Localizer.T(Html, "add-plan", "PlanDetail") };
string currencySymbol = "";
int billingScale = 2;
// The branch order decides which billing settings apply. "sold" uses the user billing settings
// only when user billing is enabled, and "purchased" uses the owner settings only when owner
// billing is enabled. "purchaseaplandetail" always uses the owner settings. Every other case falls
// back to the user billing settings. For example, a "purchased" plan with owner billing disabled
// shows the user currency symbol and scale.
if (eventType == "sold" && SessionObjects.UserBillingEnabled)
{
    currencySymbol = SessionObjects.BillingCurrencySymbol;
    billingScale = SessionObjects.BillingScale;
}
else if (eventType == "purchased" && SessionObjects.OwnerBillingEnabled)
{
    currencySymbol = SessionObjects.OwnerBillingCurrencySymbol;
    billingScale = SessionObjects.OwnerBillingScale;
}
else if (eventType == "purchaseaplandetail")
{
    currencySymbol = SessionObjects.OwnerBillingCurrencySymbol;
    billingScale = SessionObjects.OwnerBillingScale;
}
else
{
    currencySymbol = SessionObjects.BillingCurrencySymbol;
    billingScale = SessionObjects.BillingScale;
}
#line default
#line hidden

WriteLiteral("\r\n\r\n\r\n<form class=\"form-horizontal\">\r\n    <h3 class=\"section-heading\">\r\n        ");
Write(Localizer.T(Html, "add-plan", "GeneralInformation"));
WriteLiteral("\r\n    </h3>\r\n\r\n    ");
Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "PlanName"), Model.DisplayName));
WriteLiteral("\r\n    ");
Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "PlanDesc"), Model.Description));
WriteLiteral("\r\n    <div class=\"form-group\">\r\n        <label class=\"col-sm-4 control-label\">");
Write(Localizer.T(Html, "add-plan", "PlanStatus"));
WriteLiteral("</label>\r\n    \r\n        <div class=\"col-sm-8 \">\r\n            <p class=\"form-control-static\">\r\n");
// An unavailable plan gets a red danger label, and an available plan gets the primary label.
if (!Model.IsAvailable)
{
    WriteLiteral("                    <span class=\"label label-danger\">");
    Write(Localizer.T(Html, "add-plan", "NotAvailable"));
    WriteLiteral("</span>\r\n");
}
else
{
    WriteLiteral("                    <span class=\"label label-primary\">");
    Write(Localizer.T(Html, "add-plan", "Available"));
    WriteLiteral("</span>\r\n");
}
WriteLiteral("            </p>\r\n        </div>\r\n    </div>\r\n    \r\n\r\n    \r\n");

// The discount table needs both the sold-plan billing record and the plan's billing details. If
// either is null, a sold or purchased plan shows no billing section at all, because the else-if
// branches below are then skipped.
if (eventType == "sold" || eventType == "purchased")
{
    if (ViewBag.SoldPlanBillingDetails != null && Model.BillingDetails != null)
    {
        WriteLiteral("            <h3 class=\"section-heading\">\r\n                ");
        Write(Localizer.T(Html, "add-plan", "BillingInformation"));
        WriteLiteral("\r\n            </h3>\r\n");

        // Net setup price is the list price minus a percentage discount. For example, a price of
        // 100 with SetupDiscount 15 gives 100 - 15 = 85. The expression involves ViewBag, so it is
        // evaluated dynamically.
        var setupNetPrice = Model.BillingDetails.SetupPrice - (Model.BillingDetails.SetupPrice * ViewBag.SoldPlanBillingDetails.SetupDiscount / 100);
        // If the computed value is null, it is replaced with 0 so that Math.Round has a number to
        // round.
        if (setupNetPrice == null)
        {
            setupNetPrice = 0d;
        }
        // AwayFromZero rounds midpoints outward, so 12.345 at scale 2 becomes 12.35 rather than
        // 12.34. Only the net column is rounded; the list price beside it is written as stored.
        setupNetPrice = Math.Round(setupNetPrice, billingScale, MidpointRounding.AwayFromZero);

        WriteLiteral("            <tr>\r\n                <table class=\"table table-striped\">\r\n            <thead>\r\n                <tr>\r\n                        <th class=\"text-right\"></th>\r\n                        <th class=\"col-sm-3 text-right\">");
        Write(Localizer.T(Html, "add-plan", "Price"));
        WriteLiteral("</th>\r\n                        <th class=\"col-sm-2 text-right\">");
        Write(Localizer.T(Html, "add-plan", "Discount"));
        WriteLiteral("</th>\r\n                        <th class=\"col-sm-4\">");
        Write(Localizer.T(Html, "add-plan", "NetPrice"));
        WriteLiteral("</th>\r\n                </tr>\r\n            </thead>\r\n            <tbody>\r\n\r\n\r\n                <tr>\r\n                        <td class=\"col-sm-3 text-right\">");
        Write(Localizer.T(Html, "add-plan", "Setup"));
        WriteLiteral("</td>\r\n                        <td class=\"col-sm-3 text-right\">");
        Write(currencySymbol);
        Write(Model.BillingDetails.SetupPrice);
        WriteLiteral("</td>\r\n                        <td class=\"col-sm-2 text-right\">");
        Write(ViewBag.SoldPlanBillingDetails.SetupDiscount);
        WriteLiteral("%</td>\r\n                        <td class=\"col-sm-4\">");
        Write(currencySymbol);
        Write(setupNetPrice);
        WriteLiteral("</td>\r\n                </tr>\r\n");

        // A promotional row appears only for a positive promotional price. It applies no discount,
        // so the price and net columns show the same amount.
        if (Model.BillingDetails.PromotionalPrice > 0)
        {
            string promotionalMonths = "";
            // The promotional length in months is taken from the duration whose
            // RecurringDurationId equals PromotionalDurationId. If several durations match, the
            // last one wins. If none match, the month count is left empty.
            foreach (BRARENEX.Web.Models.BillingConfig.ItemRecurringDurationsModel duration in Model.BillingDetails.RecurringDurations)
            {
                if (duration.RecurringDurationId == Model.BillingDetails.PromotionalDurationId)
                {
                    promotionalMonths = duration.RecurringMonths.ToString();
                }
            }
            WriteLiteral("                        <tr>\r\n                            <td class=\"col-sm-3 text-right\">");
            Write(Localizer.T(Html, "add-plan", "Promotional"));
            WriteLiteral("</td>\r\n                            <td class=\"col-sm-3 text-right\">");
            Write(currencySymbol);
            Write(Model.BillingDetails.PromotionalPrice);
            WriteLiteral("</td>\r\n                            <td class=\"col-sm-2 text-right\">---</td>\r\n                            <td class=\"col-sm-4\">");
            Write(currencySymbol);
            Write(Model.BillingDetails.PromotionalPrice);
            // The &#32; character references insert literal spaces around the localized "for"
            // text.
            WriteLiteral("&#32;&#32;&#32;");
            Write(Localizer.T(Html, "add-plan", "for"));
            WriteLiteral("&#32;&#32;&#32;&#32;&#32;&#32;");
            Write(promotionalMonths);
            WriteLiteral(" ");
            Write(Localizer.T(Html, "add-plan", "Month"));
            WriteLiteral("</td>\r\n                        </tr>\r\n");
        }

        WriteLiteral("                    ");
        // Recurring rows are matched on ItemRecurringDurationId against the sold plan's
        // PlanRecurringDurationId. This is a different id from the one used for the promotional
        // lookup. Every matching duration adds a row; if none match, the table has no recurring
        // row.
        foreach (BRARENEX.Web.Models.BillingConfig.ItemRecurringDurationsModel duration in Model.BillingDetails.RecurringDurations)
        {
            if (ViewBag.SoldPlanBillingDetails.PlanRecurringDurationId == duration.ItemRecurringDurationId)
            {
                // This uses the same discount formula as the setup price. For example, 50 with
                // RecurringDiscount 10 gives 50 - 5 = 45, rounded to billingScale. There is no
                // null fallback here, unlike the setup price.
                var recurringNetPrice = duration.RecurringPrice - (duration.RecurringPrice * ViewBag.SoldPlanBillingDetails.RecurringDiscount / 100);
                recurringNetPrice = Math.Round(recurringNetPrice, billingScale, MidpointRounding.AwayFromZero);

                WriteLiteral("<tr>\r\n                                <td class=\"col-sm-3 text-right\">");
                Write(Localizer.T(Html, "add-plan", "Recurring"));
                WriteLiteral(" </td>\r\n                                <td class=\"col-sm-3 text-right\">");
                Write(currencySymbol);
                Write(duration.RecurringPrice);
                WriteLiteral("</td>\r\n                                <td class=\"col-sm-2 text-right\">");
                Write(ViewBag.SoldPlanBillingDetails.RecurringDiscount);
                WriteLiteral("%</td>\r\n                                <td class=\"col-sm-4\">");
                Write(currencySymbol);
                Write(recurringNetPrice);
                WriteLiteral(" &#32;&#32;&#32;");
                Write(Localizer.T(Html, "add-plan", "for"));
                WriteLiteral("&#32;&#32;&#32;");
                Write(duration.RecurringMonths);
                WriteLiteral("&#32;&#32;&#32;");
                Write(Localizer.T(Html, "add-plan", "Month"));
                WriteLiteral("</td>\r\n                </tr>\r\n");
            }
        }
        // Closes the tbody, the table and the outer row opened before the table header.
        WriteLiteral("                    </tbody>\r\n                </table>\r\n                </tr>\r\n");
    }
}
else if (SessionObjects.UserBillingEnabled && Model.BillingDetails != null)
{
    // For other plan types, prices are listed as plain detail rows. User billing is tested first,
    // so when both user and owner billing are enabled this branch is the one used.
    WriteLiteral("        <h3 class=\"section-heading\">\r\n            ");
    Write(Localizer.T(Html, "add-plan", "BillingInformation"));
    WriteLiteral("\r\n        </h3>\r\n");
    // Setup and promotional prices are shown as stored, with no discount or rounding. The default
    // discounts are listed separately at the end.
    Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "SetupPrice"), currencySymbol + Model.BillingDetails.SetupPrice.ToString()));
    if (Model.BillingDetails.PromotionalPrice > 0)
    {
        Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "PromotionalPrice"), currencySymbol + Model.BillingDetails.PromotionalPrice.ToString()));
        foreach (BRARENEX.Web.Models.BillingConfig.ItemRecurringDurationsModel duration in Model.BillingDetails.RecurringDurations)
        {
            if (duration.RecurringDurationId == Model.BillingDetails.PromotionalDurationId)
            {
                Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "PromotionalDuration"), duration.RecurringDuration));
            }
        }
    }
    foreach (BRARENEX.Web.Models.BillingConfig.ItemRecurringDurationsModel duration in Model.BillingDetails.RecurringDurations)
    {
        // Every recurring duration is listed, not just one. A duration with no RecurringPrice
        // shows only the currency symbol.
        Write(SharedHelpers.RenderDetailRow(duration.RecurringDuration + " " + Localizer.T(Html, "add-plan", "RecurringPrice"), currencySymbol + (duration.RecurringPrice.HasValue ? duration.RecurringPrice.ToString() : "")));
    }
    Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "DefaultSetupDiscount"), Model.BillingDetails.DefaultSetupDiscount.ToString() + "%"));
    Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "DefaultRecurringDiscount"), Model.BillingDetails.DefaultRecurringDiscount.ToString() + "%"));
}
else if (SessionObjects.OwnerBillingEnabled && Model.BillingDetails != null)
{
    // This branch writes OwnerBillingCurrencySymbol directly instead of the currencySymbol chosen
    // above. Scale is not applied here.
    WriteLiteral("        <h3 class=\"section-heading\">\r\n            ");
    Write(Localizer.T(Html, "add-plan", "BillingInformation"));
    WriteLiteral("\r\n        </h3>\r\n");
    Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "SetupPrice"), SessionObjects.OwnerBillingCurrencySymbol + Model.BillingDetails.SetupPrice.ToString()));
    if (Model.BillingDetails.PromotionalPrice > 0)
    {
        Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "PromotionalPrice"), SessionObjects.OwnerBillingCurrencySymbol + Model.BillingDetails.PromotionalPrice.ToString()));
        foreach (BRARENEX.Web.Models.BillingConfig.ItemRecurringDurationsModel duration in Model.BillingDetails.RecurringDurations)
        {
            if (duration.RecurringDurationId == Model.BillingDetails.PromotionalDurationId)
            {
                Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "PromotionalDuration"), duration.RecurringDuration));
            }
        }
    }
    foreach (BRARENEX.Web.Models.BillingConfig.ItemRecurringDurationsModel duration in Model.BillingDetails.RecurringDurations)
    {
        Write(SharedHelpers.RenderDetailRow(duration.RecurringDuration + " " + Localizer.T(Html, "add-plan", "RecurringPrice"), SessionObjects.OwnerBillingCurrencySymbol + (duration.RecurringPrice.HasValue ? duration.RecurringPrice.ToString() : "")));
    }
    Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "DefaultSetupDiscount"), Model.BillingDetails.DefaultSetupDiscount.ToString() + "%"));
    Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "add-plan", "DefaultRecurringDiscount"), Model.BillingDetails.DefaultRecurringDiscount.ToString() + "%"));
}

WriteLiteral("\r\n    <h3 class=\"section-heading\">\r\n        ");
Write(Localizer.T(Html, "add-plan", "PlanResources"));
// The resources heading is written even when no resource blocks follow it.
WriteLiteral("\r\n    </h3>\r\n\r\n");

var allResources = (BRARENEX.Web.Models.Resource.ResourcesModel)ViewBag.AllResources;
if (allResources.Resources != null && allResources.Resources.Any() && Model.Resources != null)
{
    // This inner join keeps only non-composite plan resources whose ResourceId exists in the full
    // resource list. Names, type and server roles come from that list, while quantity and provider
    // come from the plan. Plan resources missing from the list are dropped, and duplicate ids on
    // either side produce repeated rows.
    var planResources = allResources.Resources
        .Join(Model.Resources.Where(r => !r.IsComposite),
              ar => ar.ResourceId,
              pr => pr.ResourceId,
              (ar, pr) => new
              {
                  ar.ResourceId,
                  ar.SystemName,
                  ar.DisplayName,
                  ar.ResourceType,
                  ar.ServerRoleTypes,
                  Quantity = pr.Quantity.ToHCQty(true),
                  pr.ProviderName
              })
        .ToList();
    // GroupBy keeps the order in which each ResourceType first appears, so resource blocks render
    // in that order.
    var resourceGroups = planResources.GroupBy(r => r.ResourceType).ToList();
    foreach (var resourceGroup in resourceGroups)
    {
        string category = resourceGroup.Key;
        var categoryResources = resourceGroup.ToList();
        // "system" resources are split further by ServerRoleTypes, with one block per distinct
        // role titled with that role. The continue then skips the generic render for the category.
        if (category == "system")
        {
            var roles = categoryResources.Select(r => r.ServerRoleTypes).Distinct().ToList();
            foreach (string cateRole in roles)
            {
                var roleResources = categoryResources.Where(r => r.ServerRoleTypes == cateRole).ToList();
                Write(RenderPlanResources(false, roleResources, cateRole));
            }
            continue;
        }
        // "system-cresonly" resources are never rendered. Every other category is rendered as one
        // block named after its type.
        if (category != "system-cresonly")
        {
            Write(RenderPlanResources(false, categoryResources, category));
        }
    }
}
if (Model.Resources != null)
{
    // Composite resources are taken straight from the plan without the join. They are passed with
    // their raw Quantity and the flag set to true.
    var compositeResources = Model.Resources.Where(i => i.IsComposite);
    if (compositeResources != null && compositeResources.Any())
    {
        var composites = compositeResources.Select(i => new { i.DisplayName, i.Quantity, i.ResourceId });
        Write(RenderPlanResources(true, composites, "composite"));
    }
}
// Add-ons render only when the sold add-on model exists and reports at least one record. Their
// UnitSize is passed along with name, quantity and id.
if (sold_addons != null && sold_addons.TotalRecords > 0)
{
    var addons = sold_addons.SoldAddonList.Select(i => new { i.DisplayName, i.Quantity, i.UnitSize, i.ResourceId });
    Write(RenderPlanResources(true, addons, "addon"));
}

// The Close button calls Layout.CloseModelDialog in the browser to dismiss the dialog that hosts
// this form.
WriteLiteral("\r\n\r\n    <div class=\"hr-line-dashed\"></div>\r\n\r\n    <div class=\"form-group\">\r\n        <div class=\"col-sm-8 col-sm-offset-4\">\r\n            <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.CloseModelDialog();\"><i class=\"fa fa-times\"></i>&nbsp;&nbsp;");
Write(Localizer.T(Html, "popup-detail", "Close"));
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n</form>\r\n                \r\n");

        }
    }
}
#pragma warning restore 1591
