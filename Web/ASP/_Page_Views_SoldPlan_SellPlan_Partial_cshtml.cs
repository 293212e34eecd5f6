/*
 * Renders the sell-plan partial form. It always shows a plan picker and a quantity box. When
 * session billing is on and the plan in ViewBag.PlanDetails has billing details, it also shows a
 * read-only price table, setup and recurring discount boxes, a recurring duration picker and a
 * running total. Prices come from the ViewBag plan, while the plan id, quantity and discount
 * values come from the page model. Each price is written twice, as visible text and as a hidden
 * input, and the inline script reads those hidden inputs with the discount and quantity boxes to
 * recompute the total in the browser, so ids written here and selectors in the script must change
 * together.
 */
namespace ASP {
    using System;
    using System.Dynamic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using Microsoft.CSharp.RuntimeBinder;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.BillingConfig;
    using BRARENEX.Web.Models.Plan;
    
    
    #line 161 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    /// <summary>
    /// View page typed to SoldPlanParialModel. Execute writes the whole markup to the response in a
    /// single pass, so the order of the Write and WriteLiteral calls is exactly the order of the
    /// resulting HTML and script.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_SoldPlan_SellPlan_Partial_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.SoldPlanParialModel> {
        public _Page_Views_SoldPlan_SellPlan_Partial_cshtml() {
        }
        /// <summary>
        /// Casts the running application object to global_asax; the cast throws
        /// InvalidCastException if the application is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Write HTML-encodes its argument unless it is an IHtmlString, while WriteLiteral emits
        /// text unchanged, so markup must go through WriteLiteral and values through Write.
        /// </summary>
        public override void Execute() {
            
            #line 2 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
   
    // The cast throws if ViewBag.PlanDetails holds something other than a PlanModel. When billing
    // is off, plan is never dereferenced, so a null entry does no harm. When billing is on, a null
    // plan throws at the first BillingDetails access.
    var plan = (PlanModel)ViewBag.PlanDetails;
    if (SessionObjects.UserBillingEnabled)
    { var billingDetails = plan.BillingDetails; }

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("\r\n");


// Outer container; its id is the ParentId handed to the plan combobox below, so renaming one
// requires renaming the other.
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"sellplanpartialcontainer\"");

WriteLiteral(">\r\n");

WriteLiteral("    ");

            
            #line 8 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
// Plan picker filled asynchronously from Plan/GetAllPlans and preselected with Model.PlanId. The
// change handler is attached only when billing is on, so with billing off a new plan choice
// triggers no billing refresh. OnComplete binds Select2 through the '.user-plan-id' class, which
// is why that class appears in CssClass.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "sold-plans", "PlanName"), Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel() { 
      Id = "SellPlanModel.PlanId",
      Name = "SellPlanModel.PlanId" ,
      Url = Url.Action("GetAllPlans", "Plan"),
      SelValue = Model.PlanId.ToString(),
      OnChange = (SessionObjects.UserBillingEnabled
      ? "SoldPlan.OnPlanChangePartial(this);" : ""),
      ParentId = "sellplanpartialcontainer",
      CssClass = "mandatory user-plan-id",
      OnComplete = "Layout.BindSelect2ForPartialView('.user-plan-id')"
    })));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <div");

// Wrapper for the price table and the selling-details heading; it is written even when the guarded
// contents are skipped, leaving an empty div.
WriteLiteral(" id=\"divBillingDetails\"");

WriteLiteral(">\r\n");

            
            #line 18 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
        
        
            
            #line default
            #line hidden
            
            #line 18 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
         // The && short-circuits, so plan is only dereferenced when billing is on, and the null
         // check stops the table from reading SetupPrice, PromotionalPrice and RecurringDurations
         // from a plan without billing data.
         if (SessionObjects.UserBillingEnabled && plan.BillingDetails != null)
        {

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 20 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                          Write(Localizer.T(Html, "purchased-plans", "BillingInformation"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(">\r\n                        <table");

WriteLiteral(" class=\"table\"");

WriteLiteral(" style=\"background-color: #ecf5f9;\"");

WriteLiteral(">\r\n                            <tbody>\r\n                            <tr>\r\n                                " +
"<td>");

            
            #line 25 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                               Write(Localizer.T(Html, "purchased-plans", "SetupPrice"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                <td");

WriteLiteral(" class=\" text-right\"");

WriteLiteral(">");

            
            #line 26 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                       // Visible price is the session currency symbol
                                                       // followed directly by the raw value, with no space,
                                                       // and it is not passed through ToHCDecimalFormat
                                                       // like the hidden copy.
                                                       Write(SessionObjects.BillingCurrencySymbol);

            
            #line default
            #line hidden
            
            #line 26 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                                            Write(plan.BillingDetails.SetupPrice);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                <td");

WriteLiteral(" class=\" text-right\"");

WriteLiteral(">&nbsp;</td>\r\n                                <input");

WriteLiteral(" type=\"hidden\"");

// Hidden copy of the setup price with id setupprice; the script rounds it to two decimals and then
// subtracts the setup discount percentage from it.
WriteAttribute("value", Tuple.Create(" value=\"", 1808), Tuple.Create("\"", 1874)
            
            #line 27 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                                                        , Tuple.Create(Tuple.Create("", 1816), Tuple.Create<System.Object, System.Int32>(plan.BillingDetails.SetupPrice.ToHCDecimalFormat()
            
            #line default
            #line hidden
, 1816), false)
);

WriteLiteral(" id=\"setupprice\"");

WriteLiteral("/>\r\n                            </tr>\r\n");

            
            #line 29 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                               
                                // The promotional row and its hidden input exist only when the
                                // price is above zero. Otherwise the script's
                                // $('#promotionalPrice').val() is undefined, rounding yields NaN,
                                // and its "> 0" test leaves promotion out of the total.
                                if (plan.BillingDetails.PromotionalPrice > 0)
                                {

            
            #line default
            #line hidden
WriteLiteral("                                <tr>\r\n                                    <td>");

            
            #line 33 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                   Write(Localizer.T(Html, "purchased-plans", "PromotionalPrice"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                    <td");

WriteLiteral(" class=\" text-right\"");

WriteLiteral(">");

            
            #line 34 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                           Write(SessionObjects.BillingCurrencySymbol);

            
            #line default
            #line hidden
            
            #line 34 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                                                Write(plan.BillingDetails.PromotionalPrice);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                    <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 2379), Tuple.Create("\"", 2451)
            
            #line 35 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                                                            , Tuple.Create(Tuple.Create("", 2387), Tuple.Create<System.Object, System.Int32>(plan.BillingDetails.PromotionalPrice.ToHCDecimalFormat()
            
            #line default
            #line hidden
, 2387), false)
);

WriteLiteral(" id=\"promotionalPrice\"");

WriteLiteral("/>\r\n                                    <td");

WriteLiteral(" class=\" text-right\"");

WriteLiteral(">&nbsp;</td>\r\n                                </tr>\r\n");

            
            #line 37 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 39 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                               
                                // One row per recurring duration. Each hidden input gets the id
                                // "recctotalamount" followed by ItemRecurringDurationId, so a
                                // duration id of 7 gives recctotalamount7. An empty list writes no
                                // rows.
                                foreach (var RecurringDuration in plan.BillingDetails.RecurringDurations)
                                {

            
            #line default
            #line hidden
WriteLiteral("                                <tr>\r\n                                    <td>");

            
            #line 43 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                   // Duration text, three encoded spaces, then the localized
                                   // "Recurring" label.
                                   Write(RecurringDuration.RecurringDuration);

            
            #line default
            #line hidden
WriteLiteral("&#32;&#32;&#32;");

            
            #line 43 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                                         Write(Localizer.T(Html, "purchased-plans", "Recurring"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                    <td");

WriteLiteral(" class=\" text-right\"");

WriteLiteral(">");

            
            #line 44 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                           Write(SessionObjects.BillingCurrencySymbol);

            
            #line default
            #line hidden
            
            #line 44 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                                                Write(RecurringDuration.RecurringPrice);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                    <input");

WriteLiteral(" type=\"hidden\"");

// The recurring price goes through ToHCDecimalFormat, like the setup and promotional prices. The
// script reads this value.
WriteAttribute("value", Tuple.Create(" value=\"", 3145), Tuple.Create("\"", 3190)
            
            #line 45 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                                                            , Tuple.Create(Tuple.Create("", 3153), Tuple.Create<System.Object, System.Int32>(RecurringDuration.RecurringPrice?.ToHCDecimalFormat()
            
            #line default
            #line hidden
, 3153), false)
);

// The id suffix must equal the value the recurring duration combobox reports, because the script
// builds '#recctotalamount' plus the selected value to find the price; with no match the recurring
// price becomes NaN and drops out of the total.
WriteAttribute("id", Tuple.Create(" id=\"", 3191), Tuple.Create("\"", 3255)
, Tuple.Create(Tuple.Create("", 3196), Tuple.Create("recctotalamount", 3196), true)
            
            #line 45 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                                                                                                        , Tuple.Create(Tuple.Create("", 3211), Tuple.Create<System.Object, System.Int32>(RecurringDuration.ItemRecurringDurationId
            
            #line default
            #line hidden
, 3211), false)
);

WriteLiteral("/>\r\n                                    <td");

WriteLiteral(" class=\" text-right\"");

WriteLiteral(">&nbsp;</td>\r\n                                </tr>\r\n");

            
            #line 47 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("                            </tbody>\r\n                        </table>\r\n              " +
"      </div>\r\n                </div>\r\n            </div>\r\n");

// Written only inside the billing branch, so this heading appears exactly when the price table
// does.
WriteLiteral("            <h3>");

            
            #line 53 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
           Write(Localizer.T(Html, "purchased-plans", "SellingDetails"));

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n");

            
            #line 54 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n\r\n");

WriteLiteral("    ");

            
            #line 58 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
// Quantity box bound to Model.Quantity. The helper turns the dots in its name into underscores for
// the id, giving SellPlanModel_Quantity, which is the id the script listens on and multiplies by.
// The min and max values are only HTML attributes here and are not checked in this code.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "sold-plans", "Quantity"), Html.TextBox("SellPlanModel.Quantity", Model.Quantity,
                        new { @class = "form-control control-verysmall mandatory", @min = 1, @max = "3" }),
                        Html.ValidationMessageFor(model => model.Quantity, "", new { @class = "pull-left" }),
                        false, "", "col-xs-4 ", "", Localizer.T(Html, "sold-plans", "NumOfSoldQty")
                     ));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div");

// Second billing wrapper, placed after the quantity row, holding the discount inputs, the duration
// picker and the total.
WriteLiteral(" id=\"divBillingDetails2\"");

WriteLiteral(">\r\n");

            
            #line 62 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
        
        
            
            #line default
            #line hidden
            
            #line 62 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
         // Same guard as the price table, so the discount fields and total appear exactly when the
         // hidden price inputs the script reads are present.
         if (SessionObjects.UserBillingEnabled && plan.BillingDetails != null)
        {

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 64 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                          Write(Localizer.T(Html, "sold-plans", "SetupDiscount"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"col-xs-4 input-group\"");

WriteLiteral(">\r\n\r\n");

WriteLiteral("                            ");

            
            #line 68 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                       // Passing an explicit id keeps the dots in it, unlike the quantity box,
                       // which is why the script escapes each dot in its selector. The value comes
                       // from Model.BillingDetails, not from the ViewBag plan.
                       Write(Html.TextBox("SellPlanModel.BillingDetails.SetupDiscount", Model.BillingDetails.SetupDiscount,
                          new { @class = "form-control control-verysmall mandatory", @id = "SellPlanModel.BillingDetails.SetupDiscount", @name = "SellPlanModel.BillingDetails.SetupDiscount" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            <span");

WriteLiteral(" class=\"help-block m-b-none\"");

WriteLiteral(">\r\n                                &nbsp;%\r\n                            </span>\r\n   " +
"                     </div>\r\n                    </span>\r\n");

WriteLiteral("                    ");

            
            #line 75 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
               // Validation message for the setup discount; the "%" suffix above reflects that the
               // script treats the entered number as a percentage and divides it by 100.
               Write(Html.ValidationMessageFor(m => m.BillingDetails.SetupDiscount));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 78 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                          Write(Localizer.T(Html, "sold-plans", "RecurringDiscount"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"col-xs-4 input-group\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 82 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                       // Same explicit-id pattern as the setup discount; the script applies this
                       // percentage to the price of the selected recurring duration.
                       Write(Html.TextBox("SellPlanModel.BillingDetails.RecurringDiscount", Model.BillingDetails.RecurringDiscount,
                          new { @class = "form-control control-verysmall mandatory", @id = "SellPlanModel.BillingDetails.RecurringDiscount", @name = "SellPlanModel.BillingDetails.RecurringDiscount" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            <span");

WriteLiteral(" class=\"help-block m-b-none\"");

WriteLiteral(">\r\n                                &nbsp;%\r\n                            </span>\r\n   " +
"                     </div>\r\n                    </span>\r\n");

WriteLiteral("                    ");

            
            #line 89 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
               Write(Html.ValidationMessageFor(m => m.BillingDetails.RecurringDiscount));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            ");

            
            #line 91 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
       // Duration options come from BillingConfig/GetItemRecurringDurations for Model.PlanId with
       // item type "plan", and nothing is preselected. Both OnComplete and OnChange call
       // AmountInPayingCurrency, so the total refreshes once the options arrive and again on every
       // selection.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "sold-plans", "RecurringDuration"), Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel() { 
      Id = "SellPlanModel.BillingDetails.PlanRecurringDurationId",
      Name = "SellPlanModel.BillingDetails.PlanRecurringDurationId" ,
      Url = Url.Action("GetItemRecurringDurations", "BillingConfig" , new { id = Model.PlanId, itemtype = "plan" }),
      SelValue = "",
      ParentId = "",
      CssClass = "mandatory control-medium",
      OnComplete = "AmountInPayingCurrency();",
      OnChange = "AmountInPayingCurrency();"
    }), null, false));

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 99 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                          Write(Localizer.T(Html, "billing-profile", "TotalPlanAmount"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8 mt7\"");

WriteLiteral(">\r\n                    <span>");

            
            #line 101 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                    // The currency symbol is fixed at render time; only the number in the label
                    // next to it changes.
                    Write(SessionObjects.BillingCurrencySymbol);

            
            #line default
            #line hidden
WriteLiteral("</span><label");

// Starts at 0 and is overwritten by AmountInPayingCurrency whenever the total is recomputed.
WriteLiteral(" id=\"amountinpayercurrency1\"");

WriteLiteral(">0</label>\r\n                </div>\r\n            </div>\r\n");

            
            #line 104 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n</div>\r\n\r\n");


WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

// Besides the ready handler, the script binds 'input' events on the quantity box and both discount
// boxes, so every keystroke in them recomputes the total.
WriteLiteral(">\r\n    $(document).ready(function () {\r\n        SoldPlan.EnableDisableBillingDeta" +
"ils(\'");

            
            #line 110 "..\..\Views\SoldPlan\SellPlan.Partial.cshtml"
                                                     // A C# bool is written as "True" or "False", so
                                                     // EnableDisableBillingDetails receives one of those
                                                     // two strings rather than a JavaScript boolean.
                                                     Write(Model.BillingDetails == null);

            
            #line default
            #line hidden
// The total is setup price less its discount percentage, plus the promotional price, plus the
// selected recurring price less its discount, all times quantity. Prices are rounded by appending
// 'e2', rounding, then appending 'e-2': 12.345 becomes 1234.5, then 1235, then 12.35. Example:
// setup 100 at 10% gives 90, recurring 20 at 5% gives 19, total 109, quantity 2 shows 218.00.
// Parts that are NaN or not above zero are skipped, an empty discount counts as 0, and an empty
// quantity shows 0.00. Assigning the function without var makes it global, so combobox handlers
// can call it.
WriteLiteral("\');\r\n    });\r\n    AmountInPayingCurrency = function () {\r\n        var totalamoun" +
"t = 0;\r\n        var reccselectid = $(\'#SellPlanModel\\\\.BillingDetails\\\\.PlanRecur" +
"ringDurationId\').val();\r\n        var setupprice = Number(Math.round($(\'#setupp" +
"rice\').val() + \'e2\') + \'e-2\');\r\n        var setupdiscount11 = $(\'#SellPlanModel\\\\" +
".BillingDetails\\\\.SetupDiscount\').val(); \r\n        var setupdiscountamount =" +
" ((setupprice * setupdiscount11) / 100);\r\n        var setupAmountafterdiscount " +
"= setupprice - setupdiscountamount;\r\n        var setuptotalamount = setupAmounta" +
"fterdiscount;\r\n        var promotionalPrice = Number(Math.round($(\'#promotional" +
"Price\').val() + \'e2\') + \'e-2\');\r\n        var reccprice = Number(Math.round($(" +
"\'#recctotalamount\' + reccselectid).val() + \'e2\') + \'e-2\');\r\n        var recc" +
"discount = $(\'#SellPlanModel\\\\.BillingDetails\\\\.RecurringDiscount\').val(); " +
"\r\n        var reccdiscountamount = ((reccprice * reccdiscount) / 100);\r\n   " +
"     var reccAmountafterdiscount = reccprice - reccdiscountamount;\r\n        va" +
"r recctotalamount = reccAmountafterdiscount;\r\n        if (setupprice > 0)\r\n   " +
"         totalamount = Number(totalamount) + Number(setuptotalamount);\r\n        " +
"if (promotionalPrice > 0)\r\n            totalamount = Number(totalamount) + Numbe" +
"r(promotionalPrice);\r\n        if (recctotalamount > 0)\r\n            totalamount" +
" = Number(totalamount) + Number(recctotalamount);\r\n\r\n        $(\'#amountinpayerc" +
"urrency1\').text(Number(Math.round(totalamount * $(\'#SellPlanModel_Quantity\').val" +
"() + \'e2\') + \'e-2\').toFixed(2));\r\n    };\r\n    $(\'#SellPlanModel_Quantity\').on" +
"(\'input\', function (e) {\r\n        AmountInPayingCurrency();\r\n    });\r\n    $(\'#S" +
"ellPlanModel\\\\.BillingDetails\\\\.SetupDiscount\').on(\'input\', function (e) {\r\n    " +
"    AmountInPayingCurrency();\r\n    });\r\n    $(\'#SellPlanModel\\\\.BillingDetails\\\\." +
"RecurringDiscount\').on(\'input\', function (e) {\r\n        AmountInPayingCurrency(" +
");\r\n    });\r\n\r\n</script>");

        }
    }
}
#pragma warning restore 1591
