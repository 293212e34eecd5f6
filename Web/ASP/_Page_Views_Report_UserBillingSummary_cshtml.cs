/*
 * Renders a row of five billing summary cards for one user: wallet amount, sold-subscription
 * total, unbilled amount, unpaid invoice total and tax amount. Execute writes fixed HTML fragments
 * in strict order and fills in labels and values between them. Each label comes from Localizer.T
 * under the "billing-stats" group. Each amount comes from the typed model and is prefixed with the
 * currency symbol held in SessionObjects. Two cards carry a View button whose onclick passes
 * ViewBag.UserId, and for tax also ViewBag.FromDate and ViewBag.ToDate, to a client-side script
 * function. The writes open and close nested tags across calls, so reordering or dropping one
 * breaks the markup.
 */
namespace ASP
{
    #line hidden
    using System;
    
    
    #line 2 "..\..\Views\Report\UserBillingSummary.cshtml"
    
    #line default
    #line hidden
    
    
    #line 3 "..\..\Views\Report\UserBillingSummary.cshtml"
    
    #line default
    #line hidden
    
    
    #line 4 "..\..\Views\Report\UserBillingSummary.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    
    #line 5 "..\..\Views\Report\UserBillingSummary.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    
    #line 6 "..\..\Views\Report\UserBillingSummary.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    
    #line 7 "..\..\Views\Report\UserBillingSummary.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    
    #line 8 "..\..\Views\Report\UserBillingSummary.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    using BRARENEX.Web;
    
    #line 10 "..\..\Views\Report\UserBillingSummary.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Reports;
    using Microsoft.CSharp.RuntimeBinder;
    
    #line 1 "..\..\Views\Report\UserBillingSummary.cshtml"
    /// <summary>
    /// Typed view page whose Model must provide WalletAmount, TotalPurchasedSubscriptionsAmount,
    /// TotalUnbilledAmount, TotalPayableAmount and TotalTaxAmount. The ViewBag must also supply
    /// UserId, FromDate and ToDate for the two buttons.
    /// </summary>
    public class _Page_Views_Report_UserBillingSummary_cshtml : global::System.Web.Mvc.WebViewPage<global::BRARENEX.Web.Models.Reports.UserbillingStatsTowardOwnerModel>
    {
        public _Page_Views_Report_UserBillingSummary_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application object to global_asax on each access; the cast throws
        /// InvalidCastException if the running application instance is some other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Builds the whole page in one pass with no branches or loops, so all five cards render
        /// every time, whatever the model values are.
        /// </summary>
        public override void Execute()
        {
// Each card column carries an inline width of 20%, which overrides the grid class widths, so the
// five cards fill one row exactly (5 × 20% = 100%). The outer div opened here is closed only by
// the last write.
WriteLiteral("\r\n<div style=\"margin-right: 15px;margin-left: 15px;\">\r\n    <div class=\"col-lg-3 col-md" +
"-3 col-sm-4 col-xs-6\" style=\"padding-right: 0; padding-left: 1px;width: 20%\">\r\n " +
"       <div class=\"ibox float-e-margins\">\r\n            <div class=\"ibox-title" +
"\">\r\n                <span class=\"label label-primary pull-right\">");


            
            #line 8 "..\..\Views\Report\UserBillingSummary.cshtml"
                                       // Localizer.T resolves a key within the "billing-stats"
                                       // group; Write HTML-encodes the returned text before it
                                       // goes out.
                                       Write(Localizer.T(Html, "billing-stats", "Total"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                <h5 style=\"color:#1AB394;\">");


            
            #line 9 "..\..\Views\Report\UserBillingSummary.cshtml"
                                       Write(Localizer.T(Html, "billing-stats", "WalletAmount"));

            
            #line default
            #line hidden
WriteLiteral("</h5>\r\n            </div>\r\n            <div class=\"ibox-content\" style=\"min-hei" +
"ght: 90px;\">\r\n                \r\n     " +
"           <h1 class=\"no-margins\">");


            
            #line 12 "..\..\Views\Report\UserBillingSummary.cshtml"
                                  // The symbol is written with no separator before the amount that
                                  // follows, so a symbol "$" and an amount of 12.5 render as
                                  // "$12.5".
                                  Write(SessionObjects.BillingCurrencySymbol);

            
            #line default
            #line hidden

            
            #line 12 "..\..\Views\Report\UserBillingSummary.cshtml"
                                                                         // No format string is applied, so the amount appears
                                                                         // as its type's default text in the current culture,
                                                                         // including however many decimal places that gives.
                                                                         Write(Model.WalletAmount);

            
            #line default
            #line hidden
// Second card, with the same layout as the first.
WriteLiteral("</h1>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    <div class=\"col-lg-" +
"3 col-md-3 col-sm-4 col-xs-6\" style=\"padding-right: 0; padding-left: 1px;width: 2" +
"0%\">\r\n        <div class=\"ibox float-e-margins\">\r\n            <div class=\"ibox" +
"-title\">\r\n                <span class=\"label label-primary pull-right\">");


            
            #line 21 "..\..\Views\Report\UserBillingSummary.cshtml"
                                       Write(Localizer.T(Html, "billing-stats", "Monthly"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                <h5 style=\"color:#1AB394; ; font-size: 13px;\">");


            
            #line 22 "..\..\Views\Report\UserBillingSummary.cshtml"
                                                      // This heading alone is set to 13px, smaller than
                                                      // the other card headings.
                                                      Write(Localizer.T(Html, "billing-stats", "TotalSoldSubscriptionAmount"));

            
            #line default
            #line hidden
WriteLiteral("</h5>\r\n            </div>\r\n            <div class=\"ibox-content\" style=\"min-hei" +
"ght: 90px;\">\r\n                \r\n     " +
"           <h1 class=\"no-margins\">");


            
            #line 25 "..\..\Views\Report\UserBillingSummary.cshtml"
                                  Write(SessionObjects.BillingCurrencySymbol);

            
            #line default
            #line hidden

            
            #line 25 "..\..\Views\Report\UserBillingSummary.cshtml"
                                                                         // The value shown under the
                                                                         // TotalSoldSubscriptionAmount label is the model's
                                                                         // TotalPurchasedSubscriptionsAmount.
                                                                         Write(Model.TotalPurchasedSubscriptionsAmount);

            
            #line default
            #line hidden
// The space before </h1> is part of the output, right after the amount.
WriteLiteral(" </h1>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    <div class=\"col-lg-" +
"3 col-md-3 col-sm-4 col-xs-6\" style=\"padding-right: 0; padding-left: 1px;width: 2" +
"0%\">\r\n        <div class=\"ibox float-e-margins\">\r\n            <div class=\"ibox" +
"-title\">\r\n                <span class=\"label label-primary pull-right\">");


            
            #line 34 "..\..\Views\Report\UserBillingSummary.cshtml"
                                       Write(Localizer.T(Html, "billing-stats", "Current"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                <h5 style=\"color:#1AB394;\">");


            
            #line 35 "..\..\Views\Report\UserBillingSummary.cshtml"
                                       Write(Localizer.T(Html, "billing-stats", "UnbilledAmount"));

            
            #line default
            #line hidden
WriteLiteral("</h5>\r\n            </div>\r\n            <div class=\"ibox-content\" style=\"min-hei" +
"ght: 90px;\">\r\n                \r\n     " +
"           <h1 class=\"no-margins\">");


            
            #line 38 "..\..\Views\Report\UserBillingSummary.cshtml"
                                  Write(SessionObjects.BillingCurrencySymbol);

            
            #line default
            #line hidden

            
            #line 38 "..\..\Views\Report\UserBillingSummary.cshtml"
                                                                         // Unbilled total for the third card; the View button
                                                                         // below it opens the details behind this figure.
                                                                         Write(Model.TotalUnbilledAmount);

            
            #line default
            #line hidden
// The anchor tag is left open here so that WriteAttribute can append its onclick before the tag is
// closed.
WriteLiteral(" </h1>\r\n                <div class=\"font-bold text-navy pull-right\">\r\n         " +
"           <small>\r\n                        \r\n                        <a class=\"btn btn" +
"-xs btn-primary\"");

// Builds the onclick attribute from parts. Literal parts, flagged true, are written as they are;
// the ViewBag.UserId part, flagged false, is HTML-encoded. The integers are positions in the view
// source, not values sent to the browser. For a UserId of 42 the output is
// onclick="Invoice.UserUnbilledInvoiceDetails(this,42, 2, 11, 'Receipts');". The second item of
// each inner tuple holds the space that precedes the part.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2920)
, Tuple.Create("\"", 2998)
, Tuple.Create(Tuple.Create("", 2930), Tuple.Create("Invoice.UserUnbilledInvoiceDetails(this,", 2930), true)
            
            #line 41 "..\..\Views\Report\UserBillingSummary.cshtml"
, Tuple.Create(Tuple.Create("", 2970), Tuple.Create<System.Object, System.Int32>(ViewBag.UserId
            
            #line default
            #line hidden
, 2970), false)
, Tuple.Create(Tuple.Create("", 2977), Tuple.Create(",", 2977), true)
, Tuple.Create(Tuple.Create(" ", 2978), Tuple.Create("2,", 2979), true)
, Tuple.Create(Tuple.Create(" ", 2981), Tuple.Create("11,", 2982), true)
, Tuple.Create(Tuple.Create(" ", 2985), Tuple.Create("\'Receipts\');", 2986), true)
);

// Closes the anchor's opening tag that was started before WriteAttribute.
WriteLiteral(">\r\n                            <img src=\"/Content/images/vi" +
"ew-icon.png\" />&nbsp;&nbsp;");


            
            #line 42 "..\..\Views\Report\UserBillingSummary.cshtml"
                                                                                                    Write(Localizer.T(Html, "billing-stats", "View"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </a>\r\n                    </small>\r\n            " +
"    </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    <div class=\"col" +
"-lg-3 col-md-3 col-sm-4 col-xs-6\" style=\"padding-right: 0; padding-left: 1px;wid" +
"th: 20%\">\r\n        <div class=\"ibox float-e-margins\">\r\n            <div class=" +
"\"ibox-title\">\r\n                <span class=\"label label-primary pull-right\">");


            
            #line 51 "..\..\Views\Report\UserBillingSummary.cshtml"
                                       Write(Localizer.T(Html, "billing-stats", "Total"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                <h5 style=\"color:#1AB394;\">");


            
            #line 52 "..\..\Views\Report\UserBillingSummary.cshtml"
                                       // Fourth card, labelled with the TotalUnpaidInvoiceItem
                                       // key.
                                       Write(Localizer.T(Html, "billing-stats", "TotalUnpaidInvoiceItem"));

            
            #line default
            #line hidden
WriteLiteral("</h5>\r\n            </div>\r\n            <div class=\"ibox-content\" style=\"min-hei" +
"ght: 90px;\">\r\n                \r\n                <h1 " +
"class=\"no-margins\">");


            
            #line 55 "..\..\Views\Report\UserBillingSummary.cshtml"
                                Write(SessionObjects.BillingCurrencySymbol);

            
            #line default
            #line hidden

            
            #line 55 "..\..\Views\Report\UserBillingSummary.cshtml"
                                                                       // The figure under the unpaid-invoice label is the
                                                                       // model's TotalPayableAmount.
                                                                       Write(Model.TotalPayableAmount);

            
            #line default
            #line hidden
// The blank lines inside this literal only add whitespace between cards.
WriteLiteral("</h1>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n\r\n\r\n\r\n    <div cla" +
"ss=\"col-lg-3 col-md-3 col-sm-4 col-xs-6\" style=\"padding-right: 0; padding-left" +
": 1px;width: 20%\">\r\n        <div class=\"ibox float-e-margins\">\r\n            <" +
"div class=\"ibox-title\">\r\n                <span class=\"label label-primary pul" +
"l-right\">");


            
            #line 64 "..\..\Views\Report\UserBillingSummary.cshtml"
                                       Write(Localizer.T(Html, "billing-stats", "Monthly"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                <h5 style=\"color:#1AB394;\">");


            
            #line 65 "..\..\Views\Report\UserBillingSummary.cshtml"
                                       // Fifth card, labelled Monthly and TaxAmount.
                                       Write(Localizer.T(Html, "billing-stats", "TaxAmount"));

            
            #line default
            #line hidden
WriteLiteral("</h5>\r\n            </div>\r\n            <div class=\"ibox-content\" style=\"min-hei" +
"ght: 90px;\">\r\n                \r\n                <h1 " +
"class=\"no-margins\">");


            
            #line 68 "..\..\Views\Report\UserBillingSummary.cshtml"
                                Write(SessionObjects.BillingCurrencySymbol);

            
            #line default
            #line hidden

            
            #line 68 "..\..\Views\Report\UserBillingSummary.cshtml"
                                                                        // Tax total for the fifth card; its View button
                                                                        // passes the report date range on to the script.
                                                                        Write(Model.TotalTaxAmount);

            
            #line default
            #line hidden
// Unlike the unbilled button, this onclick is built by concatenating literals and Write calls
// inside the attribute text. The arguments are the user id, then 0, 0, '', '' and 'paid', then the
// from and to dates. Each date is wrapped in single quotes so the script receives it as a string.
WriteLiteral("</h1>\r\n                <div class=\"font-bold text-navy pull-right\">\r\n         " +
"           <small>\r\n                        \r\n                        <a class=\"btn btn-xs btn-primary\"" +
" onclick = \"BillingReport.UserTaxReport(this, ");


            
            #line 70 "..\..\Views\Report\UserBillingSummary.cshtml"
                                                                                                                   // ViewBag is dynamic, so a missing UserId is not
                                                                                                                   // caught at compile time; its value is resolved at
                                                                                                                   // run time when the page renders.
                                                                                                                   Write(ViewBag.UserId);

            
            #line default
            #line hidden
WriteLiteral(", 0 , 0, \'\', \'\',\'paid\', \'");


            
            #line 70 "..\..\Views\Report\UserBillingSummary.cshtml"
                                                                                                                                                                        // FromDate is written as text, HTML-encoded, between
                                                                                                                                                                        // the single quotes opened by the preceding literal.
                                                                                                                                                                        Write(ViewBag.FromDate);

            
            #line default
            #line hidden
WriteLiteral("\', \'");


            
            #line 70 "..\..\Views\Report\UserBillingSummary.cshtml"
                                                                                                                                                                                                   // ToDate fills the last argument; the closing quote,
                                                                                                                                                                                                   // parenthesis and semicolon follow in the next
                                                                                                                                                                                                   // literal.
                                                                                                                                                                                                   Write(ViewBag.ToDate);

            
            #line default
            #line hidden
// Ends the onclick value and the anchor's opening tag, then adds the view icon before the
// localized button text.
WriteLiteral("\');\" >\r\n                            \r\n                            <img src=\"/Content/images/view-icon.png\" /" +
">&nbsp;&nbsp;");


            
            #line 71 "..\..\Views\Report\UserBillingSummary.cshtml"
                                                                                                                                                                                                           Write(Localizer.T(Html, "billing-stats", "View"));

            
            #line default
            #line hidden
// Closes the tax card's containers and then the outer wrapper opened by the first write, which
// balances the whole output.
WriteLiteral("\r\n                        </a>\r\n                    </small>\r\n            " +
"    </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n</div>");


        }
    }
}
#pragma warning restore 1591
