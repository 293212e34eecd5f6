/*
 * Builds a billing summary panel from two inputs: decimal totals and a currency label that the
 * controller puts in ViewBag, and two per-session flags read from SessionObjects. Execute first
 * reads and converts every ViewBag total, flips the sign of the payable figure and settles on one
 * currency string. Only after that does it start writing markup, so a bad ViewBag entry fails
 * before any tile is emitted. The tiles are written in a fixed order inside one container, and
 * inside each tile the flags pick one of three column layouts. Labels come from the Localizer,
 * figures go through Write, and report links are fixed paths with query strings.
 */
namespace ASP
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Data.Odbc;
    using System.Data.SqlClient;
    using System.Web.SessionState;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    
    
    /// <summary>
    /// Renders the billing stats panel: five tiles for wallet, amount due, subscriptions, cash flow
    /// and invoicing. Each tile's layout depends on the two session billing flags.
    /// UserBillingEnabled selects the customer-side figure and OwnerBillingEnabled selects the
    /// vendor-side figure.
    /// </summary>
    public class _Page_Views_Widget_PanelBillingStats_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        /// <summary>
        /// The constructor sets nothing up, so the view holds no state of its own. Every value the
        /// panel shows is fetched inside Execute at render time, from ViewBag, SessionObjects or
        /// the Localizer.
        /// </summary>
        public _Page_Views_Widget_PanelBillingStats_cshtml()
        {
        }

        /// <summary>
        /// Typed access to the running application object. The cast throws InvalidCastException if
        /// Context.ApplicationInstance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                // Context is the page's HTTP context, so this returns the application object
                // serving the current request. Nothing is cached, so each access repeats the
                // lookup and the cast.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Writes the whole panel to the response. When neither billing flag is set, the output is
        /// only the surrounding line breaks and no tile markup at all.
        /// </summary>
        public override void Execute()
        {

// This is written before any ViewBag value is read. If one of the casts below throws, this line
// break has already been written and nothing else from the panel has.
WriteLiteral("\r\n");

            
            #line 1 "..\..\Views\Widget\PanelBillingStats.cshtml"
 // Outer guard for the panel. Because at least one flag is true inside this block, exactly one of
 // the three flag branches in each tile renders: both flags, user only, or owner only. Adding a
 // fourth state here without matching branches below would leave tiles empty.
 if (BRARENEX.Web.Common.SessionObjects.UserBillingEnabled || BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled)
{
    // Every ViewBag value below is read through dynamic and unboxed straight to decimal. Each must
    // be set as a boxed decimal by the action. A missing (null) entry, or one stored as int or
    // double, throws at render time instead of showing zero.
    decimal customersWalletAmount = (System.Decimal)ViewBag.CustomersWalletAmount;
    // DueAmount holds the receivable total. It is shown under the customer link and is written as
    // received, with no sign change.
    decimal DueAmount  = (System.Decimal)ViewBag.TotalReceivable;
    // ExpenseAmount holds the payable total and is shown under the vendor link in the amount due
    // tile.
    decimal ExpenseAmount = (System.Decimal)ViewBag.TotalPayable;
    // Payables may arrive as a negative number. They are flipped so the tile always shows a
    // magnitude, e.g. -250.00 becomes 250.00, while 0 and positive values pass through unchanged.
    // Decimal negation keeps the scale, so trailing zeros survive.
    if (ExpenseAmount < 0)
        ExpenseAmount = ExpenseAmount * -1;
    // Vendor-side wallet figure. It is shown only when owner billing is on, linked to the vendor
    // billing dashboard.
    decimal walletBalance    = (System.Decimal)ViewBag.WalletBalance;
    // totalSubscription is read from TotalSoldSubscription and appears next to the Sold link
    // (/soldplan/index).
    decimal totalSubscription     = (System.Decimal)ViewBag.TotalSoldSubscription;
    // totalSoledSubscription is read from TotalPurchasedSubscription and appears next to the
    // Purchased link (/PurchasedPlan/index). Keep each variable paired with its ViewBag key and
    // link when editing, because the variable names do not match the keys.
    decimal totalSoledSubscription     = (System.Decimal)ViewBag.TotalPurchasedSubscription;
    // Receipts are shown on the customer side of the cash flow tile, and payments on the vendor
    // side.
    decimal TotalReceipts          = (System.Decimal)ViewBag.TotalReceipts;
    // Like every total here, this is read even in layouts that never show it. Payments appear only
    // when owner billing is on, yet a user-only request still needs TotalPayments set as a
    // decimal. Otherwise the cast throws before any tile is written.
    decimal TotalPayments          = (System.Decimal)ViewBag.TotalPayments;
    // TotalSales goes with the Sales invoice list. TotalPurchases, read from TotalPurchasedAmount,
    // goes with the Bills list.
    decimal TotalSales             = (System.Decimal)ViewBag.TotalSales;
    // Apart from the payable figure, no total gets sign handling. A negative purchase total such
    // as -80.00 prints as -80.00.
    decimal TotalPurchases             = (System.Decimal)ViewBag.TotalPurchasedAmount;
    // Extra CSS class added only to the right-hand or customer-side column of each tile. It is
    // emitted through the attribute writer, so in the two-column layout the class becomes
    // "col-md-6 right-align".
    string openerClass = "right-align";

    // Default currency label comes from the controller. It is prefixed to every figure in the
    // panel, so all tiles share one currency.
    string currency = (System.String)ViewBag.CurrencySymbol;
       // Owner-only sessions use the owner's billing currency instead of the ViewBag one. The
       // symbol is preferred, and the currency code is the fallback when the symbol is null or
       // empty. In the mixed case both flags are true, so the ViewBag symbol is kept.
       if (!BRARENEX.Web.Common.SessionObjects.UserBillingEnabled && BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled)
       {currency = !string.IsNullOrEmpty(BRARENEX.Web.Common.SessionObjects.OwnerBillingCurrencySymbol) ? BRARENEX.Web.Common.SessionObjects.OwnerBillingCurrencySymbol : BRARENEX.Web.Common.SessionObjects.OwnerBillingCurrencyCode;}

            
            #line default
            #line hidden
// Markup begins only after every figure is read and the currency is fixed. All five tiles
// therefore share one finished set of values and one currency label.
WriteLiteral("        <div");

// Each attribute literal starts with its own space, which separates it from the tag name written
// just before it. Without that space the attribute would run into the tag name.
WriteLiteral(" class=\"billing-panel-stats\"");

// Closes the container's start tag and opens the outer column of the first tile, the wallet tile.
WriteLiteral(">\r\n            <div");

// All five tiles share this grid sizing. On the 12-column grid, col-lg-3 and col-md-3 give four
// tiles per row, so the fifth wraps to a second row. col-sm-4 gives three per row (3 + 2), and
// col-xs-6 gives two per row (2 + 2 + 1).
WriteLiteral(" class=\"col-lg-3 col-md-3 col-sm-4 col-xs-6\"");

// Box wrapper for the wallet tile. Its title bar and content area are written inside it.
WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n                    <div");

// The title bar holds only the small badge and the heading. The figures go into the content area
// opened further down.
WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                        <span");

// pull-right floats the badge to the right edge of the title bar. So the badge is written before
// the heading but still appears after it on screen.
WriteLiteral(" class=\"label label-primary pull-right\"");

// The inline offsets move the badge 12px right and 10px up from its floated position. The same
// style string is repeated in all five tiles, so a change has to be made in each of them.
WriteLiteral(" style=\"margin-right:-12px; margin-top: -10px \"");

// Closes the badge's start tag. The localized badge text is written straight after it.
WriteLiteral(">");

            
            #line 27 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                             // Badge text for the wallet tile, resolved through
                                                                             // the Localizer under the "billing-stats" group. The
                                                                             // key must exist in that group for the label to
                                                                             // translate.
                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Current"));

            
            #line default
            #line hidden
// Ends the badge and opens the tile heading, which sits in the same title bar as the badge.
WriteLiteral("</span>\r\n                        <h5>");

            
            #line 28 "..\..\Views\Widget\PanelBillingStats.cshtml"
                       // The heading text comes from the billing-stats group under the
                       // WalletAmount key, the same group the badge above uses.
                       Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "WalletAmount"));

            
            #line default
            #line hidden
// Closes the title bar and opens the content area, where the flag branches write their columns.
WriteLiteral("</h5>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n\r\n                        <div");

// The row wraps whichever columns the chosen branch writes. In the two-column case, the pair of
// col-md-6 columns (6 + 6 = 12) fill one line at medium width and above.
WriteLiteral(" class=\"row\"");

// The branches below are separate if statements, not an else chain. They never overlap because
// each tests a different combination of the two flags.
WriteLiteral(">\r\n");

            
            #line 33 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            
            
            #line default
            #line hidden
            
            #line 33 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // Both roles apply: the tile splits into two half-width columns,
                             // vendor figure on the left and customer figure on the right.
                             if (BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Left column of the split layout. Its class is a fixed literal, while the right-hand column's
// class is built at run time.
WriteLiteral("                                <div");

WriteLiteral(" class=\"col-md-6\"");

WriteLiteral(">\r\n                                    <h1");

// no-margins is on the large figure in every column variant. Only the user-only variant adds a
// second class to it.
WriteLiteral(" class=\"no-margins\"");

// The currency span here is written as "<span >" with a space, and the other tiles use "<span>".
// Browsers read both forms the same, so styles or tests that match markup should not depend on
// either form.
WriteLiteral("><span >");

            
            #line 35 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                        // The currency symbol sits in its own span ahead of
                                                        // the number. Numbers are written with Write, so
                                                        // they are HTML-encoded and formatted with the
                                                        // request culture.
                                                        Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 35 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                     // Decimal formatting keeps the stored scale: 1200.5m
                                                                     // prints as 1200.5 and 1200.50m as 1200.50. No
                                                                     // rounding to two places happens in this view.
                                                                     Write(walletBalance);

            
            #line default
            #line hidden
// Ends the figure and opens the caption line that holds the report link.
WriteLiteral("</h1>\r\n                                    <div");

// Every link line in the panel uses these same caption classes.
WriteLiteral(" class=\"font-bold text-navy\"");

// The link is wrapped in small, which shrinks its text relative to the bold caption line around
// it.
WriteLiteral("><small><a");

// Vendor wallet links to the vendor billing dashboard with no query filters. This differs from the
// customer link, which opens the generic billing report.
WriteLiteral(" href=\"/Report/VendorBillingDashboard\"");

// This class value starts with a space (" right-pan"). Class lists are split on whitespace, so it
// matches right-pan exactly as the other links do.
WriteLiteral(" class=\" right-pan\"");

// Ends the anchor's start tag, so the localized role label becomes the link text.
WriteLiteral(">");

            
            #line 36 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                  // The link text is the Vendor key from
                                                                                                                  // billing-stats. The same key labels every
                                                                                                                  // vendor-side link in the wallet and amount due
                                                                                                                  // tiles.
                                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Vendor"));

            
            #line default
            #line hidden
// One literal closes the anchor, the small element, the caption div and the left column. The right
// column then starts as a sibling inside the same row.
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

// Opens the right column's div. Its class attribute comes from the next call, not from a literal,
// because it includes openerClass.
WriteLiteral("                                <div");

// Class attribute built from the fixed "col-md-6" plus openerClass. If openerClass is null or
// empty, only "col-md-6" is written.
WriteAttribute("class", Tuple.Create(" class=\"", 2416), Tuple.Create("\"", 2444), 
            
            #line 38 "..\..\Views\Widget\PanelBillingStats.cshtml"
Tuple.Create(Tuple.Create("", 2424), Tuple.Create("col-md-6", 2424), true)
, 
            
            #line 38 "..\..\Views\Widget\PanelBillingStats.cshtml"
        Tuple.Create(Tuple.Create(" ", 2432), Tuple.Create(openerClass, 2433), false)
);

// Closes the right column's start tag after the attribute, then opens its figure heading.
WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span >");

            
            #line 39 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                        // Same currency string as the left column, so the
                                                        // split layout never shows two different currencies
                                                        // side by side.
                                                        Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 39 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                     // Customer-side wallet total. It is the same figure
                                                                     // used in the user-only branch, so both layouts show
                                                                     // the same amount.
                                                                     Write(customersWalletAmount);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

// Customer wallet report link. The group and report parameters select the Customers billing
// report. They must match what the report controller expects, and the same query string is
// repeated in the user-only branch.
WriteLiteral(" href=\"/Report/BillingReport?Flag=All&groupId=1&groupName=Customers&reportId=1&hF" +
"lag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 40 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                                               // The Customers key from billing-stats names the
                                                                                                                                                                                                                               // customer-side link in both the wallet and amount
                                                                                                                                                                                                                               // due tiles.
                                                                                                                                                                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Customers"));

            
            #line default
            #line hidden
// Closes the right column. In this layout the row holds exactly two columns.
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 42 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
// This indentation is written between branches on every render, whichever branch runs. It only
// adds whitespace inside the row.
WriteLiteral("                            ");

            
            #line 43 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // User billing only: a single full-width column showing the
                             // customer-side figure. The vendor figure is omitted.
                             if (!BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Single full-width column, written only when user billing is on and owner billing is off.
WriteLiteral("                                <div");

// The class here is col-md-12 and openerClass separated by two spaces, e.g. "col-md-12
// right-align". The extra space does not change which classes apply. The lone customer figure
// keeps the same extra class as the right-hand column of the split layout.
WriteAttribute("class", Tuple.Create(" class=\"", 3054), Tuple.Create("\"", 3084), 
            
            #line 45 "..\..\Views\Widget\PanelBillingStats.cshtml"
Tuple.Create(Tuple.Create("", 3062), Tuple.Create("col-md-12", 3062), true)
, 
            
            #line 45 "..\..\Views\Widget\PanelBillingStats.cshtml"
        Tuple.Create(Tuple.Create("  ", 3071), Tuple.Create(openerClass, 3073), false)
);

// Opens the figure heading. Its class literal in the next write adds host beside no-margins.
WriteLiteral(">\r\n                                    <h1");

// The "host" class appears only in the user-only, full-width variant of each tile, so styling tied
// to it does not affect the other layouts.
WriteLiteral(" class=\"no-margins host\"");

WriteLiteral("><span>");

            
            #line 46 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 // In user-only sessions the currency is always the
                                                 // ViewBag symbol, because the owner-currency switch
                                                 // runs only when user billing is off.
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 46 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // There is no empty-state handling. A wallet total
                                                                   // of 0m prints as 0 and 0.00m as 0.00, right after
                                                                   // the currency.
                                                                   Write(customersWalletAmount);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

// Same customer report link as the split layout. It uses Flag=All, while the amount due, cash flow
// and invoicing links use CURRENT_MONTH.
WriteLiteral(" href=\"/Report/BillingReport?Flag=All&groupId=1&groupName=Customers&reportId=1&hF" +
"lag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 47 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Customers"));

            
            #line default
            #line hidden
// Closes the user-only column. Nothing else is written into the row for this layout.
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 49 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 50 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // Owner billing only: a single full-width column with the vendor-side
                             // figure. openerClass is not applied here because no right-hand
                             // column exists.
                             if (BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && !BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Full-width column for owner-only sessions. Its class is a fixed literal.
WriteLiteral("                                <div");

// col-md-12 spans all 12 grid columns, so the vendor figure takes the whole tile width.
WriteLiteral(" class=\"col-md-12\"");

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 52 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 // Owner-only branches are the only place where this
                                                 // string can differ from ViewBag.CurrencySymbol. The
                                                 // switch above runs only for that flag combination.
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 52 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Vendor wallet balance. User-only sessions never
                                                                   // display it, although it is still read.
                                                                   Write(walletBalance);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

// Same vendor dashboard link as the split layout. Both branches that show the vendor wallet point
// to the same place.
WriteLiteral(" href=\"/Report/VendorBillingDashboard\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 53 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Vendor"));

            
            #line default
            #line hidden
// Closes the owner-only column and its caption.
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 55 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
// One literal closes the row, content area, box and column of the wallet tile, then opens the
// outer column of the amount due tile.
WriteLiteral("                        </div>\r\n\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div");

// Same grid classes as the first tile, so the amount due tile is second in the row at every width.
WriteLiteral(" class=\"col-lg-3 col-md-3 col-sm-4 col-xs-6\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"label label-primary pull-right\"");

WriteLiteral(" style=\"margin-right:-12px; margin-top: -10px \"");

WriteLiteral(">");

            
            #line 75 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                             // Badge says this month. The figures themselves come
                                                                             // from the controller, and only the report links
                                                                             // below carry the CURRENT_MONTH filter.
                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "ThisMonth"));

            
            #line default
            #line hidden
// Ends the ThisMonth badge and opens the amount due heading.
WriteLiteral("</span>\r\n                        <h5>");

            
            #line 76 "..\..\Views\Widget\PanelBillingStats.cshtml"
                       // Heading uses the "billing-report" localization group, unlike the other
                       // tile headings, so the key must exist there.
                       Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-report","DueAmount"));

            
            #line default
            #line hidden
// Closes the title bar. The content area that follows holds the due figures.
WriteLiteral("</h5>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n\r\n                        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n");

            
            #line 80 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            
            
            #line default
            #line hidden
            
            #line 80 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // Amount due, both roles: payable on the left as vendor, receivable
                             // on the right as customer.
                             if (BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Left column of the split layout for the vendor's outstanding payable.
WriteLiteral("                                <div");

WriteLiteral(" class=\"col-md-6\"");

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 82 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 82 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Always non-negative, because the payable sign was
                                                                   // normalized above.
                                                                   Write(ExpenseAmount);

            
            #line default
            #line hidden
// Ends the payable figure. The caption below links to the vendor-side list of due purchase
// invoices.
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

// Vendor due link: purchase invoices with status due for the current month. Its reportId differs
// from the Bills link in the invoicing tile, which has no status filter.
WriteLiteral(" href=\"/Invoice/MyInvoicesIndex?Flag=CURRENT_MONTH&InvoiceStatus=due&groupId=3&gr" +
"oupName=Purchases&reportId=15&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 83 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Vendor"));

            
            #line default
            #line hidden
// Closes the vendor column. The customer column follows as its sibling in the same row.
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

WriteLiteral("                                <div");

// The class is built the same way as the wallet tile's right column. Changing openerClass changes
// the customer column of every tile at once.
WriteAttribute("class", Tuple.Create(" class=\"", 5396), Tuple.Create("\"", 5424), 
            
            #line 85 "..\..\Views\Widget\PanelBillingStats.cshtml"
Tuple.Create(Tuple.Create("", 5404), Tuple.Create("col-md-6", 5404), true)
, 
            
            #line 85 "..\..\Views\Widget\PanelBillingStats.cshtml"
        Tuple.Create(Tuple.Create(" ", 5412), Tuple.Create(openerClass, 5413), false)
);

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 86 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 86 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // The two figures in this row come from separate
                                                                   // ViewBag keys, TotalPayable on the left and
                                                                   // TotalReceivable here. They are independent values,
                                                                   // and the view never compares or combines them.
                                                                   Write(DueAmount);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

// Customer due link: sales invoices with status due for the current month. The same URL is
// repeated in the user-only branch and must be kept in step.
WriteLiteral(" href=\"/Invoice/InvoicesListIndex?Flag=CURRENT_MONTH&InvoiceStatus=due&groupId=" +
"2&groupName=Sales&reportId=9&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 87 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Customers"));

            
            #line default
            #line hidden
// Closes the customer column and ends the split layout for the amount due tile.
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 89 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 90 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // User only: only the receivable amount is shown.
                             if (!BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Full-width customer column for the amount due tile, used in user-only sessions.
WriteLiteral("                                <div");

// As in the wallet tile's user-only column, openerClass is added to col-md-12, so the receivable
// keeps the class used by customer-side columns.
WriteAttribute("class", Tuple.Create(" class=\"", 6057), Tuple.Create("\"", 6086), 
            
            #line 92 "..\..\Views\Widget\PanelBillingStats.cshtml"
Tuple.Create(Tuple.Create("", 6065), Tuple.Create("col-md-12", 6065), true)
, 
            
            #line 92 "..\..\Views\Widget\PanelBillingStats.cshtml"
        Tuple.Create(Tuple.Create(" ", 6074), Tuple.Create(openerClass, 6075), false)
);

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins host\"");

WriteLiteral("><span>");

            
            #line 93 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 93 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Same receivable total as the right column of the
                                                                   // split layout.
                                                                   Write(DueAmount);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

WriteLiteral(" href=\"/Invoice/InvoicesListIndex?Flag=CURRENT_MONTH&InvoiceStatus=due&groupId=" +
"2&groupName=Sales&reportId=9&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 94 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Customers"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 96 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 97 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // Owner only: only the normalized payable amount is shown.
                             if (BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && !BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Owner-only column for the amount due tile, with a fixed full-width class.
WriteLiteral("                                <div");

WriteLiteral(" class=\"col-md-12\"");

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 99 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 99 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Same normalized payable as the left column of the
                                                                   // split layout. The flip is done once before
                                                                   // rendering, so both branches print identical text.
                                                                   Write(ExpenseAmount);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

// Same due-purchases link as the vendor column in the split layout. The two copies have to be
// changed together.
WriteLiteral(" href=\"/Invoice/MyInvoicesIndex?Flag=CURRENT_MONTH&InvoiceStatus=due&groupId=3&gr" +
"oupName=Purchases&reportId=15&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 100 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Vendor"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 102 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
// Closes the amount due tile and opens the outer column of the subscriptions tile.
WriteLiteral("                        </div>\r\n\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div");

// Third tile column. At small widths (col-sm-4, three per row) it is the last tile on the first
// row.
WriteLiteral(" class=\"col-lg-3 col-md-3 col-sm-4 col-xs-6\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"label label-primary pull-right\"");

WriteLiteral(" style=\"margin-right:-12px; margin-top: -10px \"");

WriteLiteral(">");

            
            #line 122 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                             // The subscriptions tile is labeled monthly, but its
                                                                             // links carry no date filter.
                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Monthly"));

            
            #line default
            #line hidden
// Ends the Monthly badge and opens the subscriptions heading.
WriteLiteral("</span>\r\n                        <h5>");

            
            #line 123 "..\..\Views\Widget\PanelBillingStats.cshtml"
                       // The heading reuses the widget-overallstats group and its Subscriptions
                       // key. The overall clients stats widget labels its subscriptions entry with
                       // the same key, so changing that translation changes both.
                       Write(BRARENEX.Web.Common.Localizer.T(Html, "widget-overallstats", "Subscriptions"));

            
            #line default
            #line hidden
WriteLiteral("</h5>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n\r\n                        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n");

            
            #line 127 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            
            
            #line default
            #line hidden
            
            #line 127 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // Subscriptions, both roles: purchased on the left, sold on the
                             // right.
                             if (BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
WriteLiteral("                                <div");

WriteLiteral(" class=\"col-md-6\"");

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 129 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 // The subscription figures also get the currency
                                                 // prefix, so they are shown as money amounts, not as
                                                 // counts.
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 129 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   Write(totalSoledSubscription);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

// This is a root-relative path, so it resolves against the site root and not through MVC routing.
// Moving or renaming the plan pages needs a matching edit here and in every other fixed link in
// the panel.
WriteLiteral(" href=\"/PurchasedPlan/index\"");

WriteLiteral(" class=\" right-pan\"");

WriteLiteral(">");

            
            #line 130 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Purchased"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

WriteLiteral("                                <div");

// The right column again combines col-md-6 and openerClass, which keeps the sold figure on the
// customer side.
WriteAttribute("class", Tuple.Create(" class=\"", 8404), Tuple.Create("\"", 8432), 
            
            #line 132 "..\..\Views\Widget\PanelBillingStats.cshtml"
Tuple.Create(Tuple.Create("", 8412), Tuple.Create("col-md-6", 8412), true)
, 
            
            #line 132 "..\..\Views\Widget\PanelBillingStats.cshtml"
        Tuple.Create(Tuple.Create(" ", 8420), Tuple.Create(openerClass, 8421), false)
);

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 133 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 133 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Sold-subscription total, the same value the
                                                                   // user-only branch shows.
                                                                   Write(totalSubscription);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

WriteLiteral(" href=\"/soldplan/index\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 134 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                              // The Sold key from billing-stats names the
                                                                                              // customer-side subscription link.
                                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Sold"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 136 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 137 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // User only: only sold subscriptions (TotalSoldSubscription) are
                             // shown.
                             if (!BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Full-width sold column for user-only sessions.
WriteLiteral("                                <div");

WriteAttribute("class", Tuple.Create(" class=\"", 8970), Tuple.Create("\"", 8999), 
            
            #line 139 "..\..\Views\Widget\PanelBillingStats.cshtml"
Tuple.Create(Tuple.Create("", 8978), Tuple.Create("col-md-12", 8978), true)
, 
            
            #line 139 "..\..\Views\Widget\PanelBillingStats.cshtml"
        Tuple.Create(Tuple.Create(" ", 8987), Tuple.Create(openerClass, 8988), false)
);

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins host\"");

WriteLiteral("><span>");

            
            #line 140 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 140 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Shows the sold total, the customer-side figure.
                                                                   // The purchased total appears only when owner
                                                                   // billing is on.
                                                                   Write(totalSubscription);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

WriteLiteral(" href=\"/soldplan/index\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 141 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Sold"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 143 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 144 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // Owner only: only purchased subscriptions
                             // (TotalPurchasedSubscription) are shown.
                             if (BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && !BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Owner-only column for the subscriptions tile.
WriteLiteral("                                <div");

// This class value has a trailing space ("col-md-12 "). Browsers ignore it when they split the
// class list.
WriteLiteral(" class=\"col-md-12 \"");

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 146 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 146 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Purchased total, matching the left column of the
                                                                   // split layout.
                                                                   Write(totalSoledSubscription);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

WriteLiteral(" href=\"/PurchasedPlan/index\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 147 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Purchased"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 149 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
// Closes the subscriptions tile and opens the outer column of the cash flow tile.
WriteLiteral("                        </div>\r\n\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div");

// Fourth tile column. At extra-small widths (col-xs-6, two per row) it sits beside the third tile
// on the second row.
WriteLiteral(" class=\"col-lg-3 col-md-3 col-sm-4 col-xs-6\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"label label-primary pull-right\"");

WriteLiteral(" style=\"margin-right:-12px; margin-top: -10px \"");

WriteLiteral(">");

            
            #line 169 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                             // Same ThisMonth key as the amount due and invoicing
                                                                             // badges.
                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "ThisMonth"));

            
            #line default
            #line hidden
// Tile heading is literal text, not passed through the Localizer, so it does not change with the
// user's language.
WriteLiteral("</span>\r\n                        <h5>Cash Flow</h5>\r\n                    </div>\r\n       " +
"             <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n\r\n                        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n");

            
            #line 174 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            
            
            #line default
            #line hidden
            
            #line 174 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // Cash flow, both roles: outgoing payments on the left, incoming
                             // receipts on the right.
                             if (BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Left column of the cash flow split layout, the outgoing side.
WriteLiteral("                                <div");

WriteLiteral(" class=\"col-md-6\"");

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 176 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 176 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Payments total, printed as stored with no sign
                                                                   // change.
                                                                   Write(TotalPayments);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

// Payments link filtered to the current month. The same URL appears in the owner-only branch.
WriteLiteral(" href=\"/Payment/MyPayments?Flag=CURRENT_MONTH&groupId=5&groupName=Payments&repor" +
"tId=24&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 177 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                               // The Payments key from billing-stats names the
                                                                                                                                                                                                               // outgoing-side link.
                                                                                                                                                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Payments"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

WriteLiteral("                                <div");

// The receipts column gets openerClass, like every customer-side column.
WriteAttribute("class", Tuple.Create(" class=\"", 11163), Tuple.Create("\"", 11191), 
            
            #line 179 "..\..\Views\Widget\PanelBillingStats.cshtml"
Tuple.Create(Tuple.Create("", 11171), Tuple.Create("col-md-6", 11171), true)
, 
            
            #line 179 "..\..\Views\Widget\PanelBillingStats.cshtml"
        Tuple.Create(Tuple.Create(" ", 11179), Tuple.Create(openerClass, 11180), false)
);

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 180 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 180 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Incoming receipts total. The tile computes no net
                                                                   // figure, so receipts of 500 and payments of 300
                                                                   // show as two separate numbers, not as 200.
                                                                   Write(TotalReceipts);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

// Received payments link filtered to the current month. The same URL appears in the user-only
// branch.
WriteLiteral(" href=\"/Payment/MyReceivedPayments?Flag=CURRENT_MONTH&groupId=4&groupName=Receipt" +
"s&reportId=19&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 181 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                                    // The Receipts key from billing-stats names the
                                                                                                                                                                                                                    // incoming-side link.
                                                                                                                                                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Receipts"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 183 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 184 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // User only: receipts alone are shown.
                             if (!BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Full-width receipts column for user-only sessions.
WriteLiteral("                                <div");

WriteAttribute("class", Tuple.Create(" class=\"", 11808), Tuple.Create("\"", 11837), 
            
            #line 186 "..\..\Views\Widget\PanelBillingStats.cshtml"
Tuple.Create(Tuple.Create("", 11816), Tuple.Create("col-md-12", 11816), true)
, 
            
            #line 186 "..\..\Views\Widget\PanelBillingStats.cshtml"
        Tuple.Create(Tuple.Create(" ", 11825), Tuple.Create(openerClass, 11826), false)
);

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins host\"");

WriteLiteral("><span>");

            
            #line 187 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 187 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Same TotalReceipts value as the split layout.
                                                                   Write(TotalReceipts);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

WriteLiteral(" href=\"/Payment/MyReceivedPayments?Flag=CURRENT_MONTH&groupId=4&groupName=Receipt" +
"s&reportId=19&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 188 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Receipts"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 190 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 191 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // Owner only: payments alone are shown.
                             if (BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && !BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Owner-only payments column with a fixed full-width class.
WriteLiteral("                                <div");

WriteLiteral(" class=\"col-md-12\"");

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 193 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 193 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Same TotalPayments value as the left column of the
                                                                   // split layout.
                                                                   Write(TotalPayments);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

WriteLiteral(" href=\"/Payment/MyPayments?Flag=CURRENT_MONTH&groupId=5&groupName=Payments&repor" +
"tId=24&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 194 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Payments"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 196 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
// Closes the cash flow tile and opens the column of the fifth and last tile.
WriteLiteral("                        </div>\r\n\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div");

// Fifth tile column. At medium and large widths it sits alone on a second row. At small widths it
// sits beside the fourth tile, and at extra-small widths it sits alone on a third row.
WriteLiteral(" class=\"col-lg-3 col-md-3 col-sm-4 col-xs-6\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"label label-primary pull-right\"");

WriteLiteral(" style=\"margin-right:-12px; margin-top: -10px \"");

WriteLiteral(">");

            
            #line 216 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                             // The ThisMonth badge matches the links below, which
                                                                             // all carry CURRENT_MONTH.
                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "ThisMonth"));

            
            #line default
            #line hidden
// Heading is literal text, as in the cash flow tile.
WriteLiteral("</span>\r\n                        <h5>Invoicing</h5>\r\n                    </div>\r\n       " +
"             <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n\r\n                        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n");

            
            #line 221 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            
            
            #line default
            #line hidden
            
            #line 221 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // Invoicing, both roles: purchase bills on the left, sales invoices
                             // on the right.
                             if (BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Left column of the invoicing split layout, the purchase side.
WriteLiteral("                                <div");

WriteLiteral(" class=\"col-md-6\"");

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 223 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 223 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Purchases total for the Bills link. The vendor
                                                                   // figure in the amount due tile is a different
                                                                   // ViewBag value, so the two need not match.
                                                                   Write(TotalPurchases);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

// Bills link lists all purchase invoices for the current month, with no status filter, so it can
// include paid ones as well as due.
WriteLiteral(" href=\"/Invoice/MyInvoicesIndex?Flag=CURRENT_MONTH&groupId=3&groupName=Purchases" +
"&reportId=14&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 224 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                            // The Bills key from billing-stats names the
                                                                                                                                                                                                            // purchase-side link.
                                                                                                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Bills"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

WriteLiteral("                                <div");

WriteAttribute("class", Tuple.Create(" class=\"", 14145), Tuple.Create("\"", 14173), 
            
            #line 226 "..\..\Views\Widget\PanelBillingStats.cshtml"
Tuple.Create(Tuple.Create("", 14153), Tuple.Create("col-md-6", 14153), true)
, 
            
            #line 226 "..\..\Views\Widget\PanelBillingStats.cshtml"
        Tuple.Create(Tuple.Create(" ", 14161), Tuple.Create(openerClass, 14162), false)
);

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 227 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 227 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Sales total from ViewBag.TotalSales, shown on the
                                                                   // customer side.
                                                                   Write(TotalSales);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

// Only the sales captions put a space before small. It adds a whitespace text node ahead of the
// link, which the other caption lines do not have.
WriteLiteral("> <small><a");

// Sales link lists all sales invoices for the current month, with no status filter. Its reportId
// differs from the due-only sales link in the amount due tile.
WriteLiteral(" href=\"/Invoice/InvoicesListIndex?Flag=CURRENT_MONTH&groupId=2&groupName=Sales&r" +
"eportId=7&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 228 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Sales"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 230 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 231 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // User only: sales total alone.
                             if (!BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
WriteLiteral("                                <div");

// User-only sales column, with openerClass like the other customer-side columns.
WriteAttribute("class", Tuple.Create(" class=\"", 14780), Tuple.Create("\"", 14809), 
            
            #line 233 "..\..\Views\Widget\PanelBillingStats.cshtml"
Tuple.Create(Tuple.Create("", 14788), Tuple.Create("col-md-12", 14788), true)
, 
            
            #line 233 "..\..\Views\Widget\PanelBillingStats.cshtml"
        Tuple.Create(Tuple.Create(" ", 14797), Tuple.Create(openerClass, 14798), false)
);

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins host\"");

WriteLiteral("><span>");

            
            #line 234 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 234 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Same TotalSales value as the split layout.
                                                                   Write(TotalSales);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

// Same space before small as the sales caption in the split layout.
WriteLiteral("> <small><a");

WriteLiteral(" href=\"/Invoice/InvoicesListIndex?Flag=CURRENT_MONTH&groupId=2&groupName=Sales&r" +
"eportId=7&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 235 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                                  Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Sales"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 237 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                            ");

            
            #line 238 "..\..\Views\Widget\PanelBillingStats.cshtml"
                             // Owner only: purchases total alone.
                             if (BRARENEX.Web.Common.SessionObjects.OwnerBillingEnabled && !BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                            {

            
            #line default
            #line hidden
// Owner-only bills column, full width.
WriteLiteral("                                <div");

WriteLiteral(" class=\"col-md-12\"");

WriteLiteral(">\r\n                                    <h1");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral("><span>");

            
            #line 240 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                 Write(currency);

            
            #line default
            #line hidden
WriteLiteral("</span>");

            
            #line 240 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                   // Same TotalPurchases value as the left column of
                                                                   // the split layout.
                                                                   Write(TotalPurchases);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n                                    <div");

WriteLiteral(" class=\"font-bold text-navy\"");

WriteLiteral("><small><a");

// Same Bills link as the split layout. The two copies have to be edited together.
WriteLiteral(" href=\"/Invoice/MyInvoicesIndex?Flag=CURRENT_MONTH&groupId=3&groupName=Purchases" +
"&reportId=14&hFlag=true\"");

WriteLiteral(" class=\"right-pan\"");

WriteLiteral(">");

            
            #line 241 "..\..\Views\Widget\PanelBillingStats.cshtml"
                                                                                                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-stats", "Bills"));

            
            #line default
            #line hidden
WriteLiteral("</a></small></div>\r\n                                </div>\r\n");

            
            #line 243 "..\..\Views\Widget\PanelBillingStats.cshtml"
                            }

            
            #line default
            #line hidden
// Closes the row, content area, box and column of the invoicing tile. The container itself is
// closed by the next write.
WriteLiteral("                        </div>\r\n\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            ");

// Closes the billing-panel-stats container opened before the first tile. It is written only inside
// the billing guard, so the opening and closing tags always render together.
WriteLiteral("\r\n        </div>\r\n");

            
            #line 250 "..\..\Views\Widget\PanelBillingStats.cshtml"
}

            
            #line default
            #line hidden
// Written after the guard closes, so every render outputs it, whichever flags are set.
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
