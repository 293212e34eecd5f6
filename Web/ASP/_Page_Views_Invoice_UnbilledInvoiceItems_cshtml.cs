/*
 * Renders one user's unbilled invoice items as an HTML page, with the current user and currency
 * taken from session values. Execute first fills the model's title and breadcrumbs and reads the
 * user name, unbilled total and grouped items from ViewBag. It then writes a PDF button and, only
 * when the invoice belongs to someone other than the logged-in user, an email button. Next come a
 * summary box and a table in which each group gets a summary row followed by a detail row listing
 * that group's items. An inline script at the end loads the email form, drives the popover and
 * expands or collapses the detail rows.
 */
namespace ASP {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Invoice;
    using BRARENEX.Web.Common.Helpers;
    
    /// <summary>
    /// Typed to InvoiceItemsModel, but the table rows come from ViewBag.GroupedInvoiceItems, while
    /// the model supplies only the user id and the item count that decides whether the table is
    /// shown.
    /// </summary>
    public class _Page_Views_Invoice_UnbilledInvoiceItems_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Invoice.InvoiceItemsModel> {
        public _Page_Views_Invoice_UnbilledInvoiceItems_cshtml() {
        }
        /// <summary>
        /// Casts the running application instance to global_asax, so reading it throws
        /// InvalidCastException if the instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
// ViewBag members are dynamic and missing ones read as null, so a missing name becomes empty and
// the title ends in "of ''".
var userName = ViewBag.UserName ?? ""; 
            // The title is plain concatenation, so with user name "x" it reads as the localized
            // label followed by " of 'x'".
            Model.Title = Localizer.T(Html, "invoice-details", "UnbilledAmount")+" of '"+userName+"'";
            var BCName = "InvoiceUnbilledInvoiceItems";
            // Breadcrumbs are looked up by this fixed key, so renaming the key changes which trail
            // is shown.
            Model.BredCrums = BillingBCManager.GetBC(BCName);
            Model.Buttons = null;
            // A missing amount falls back to 0; the value is written as given, with no number
            // formatting applied here.
            var unbilledAmount = ViewBag.UnbilledAmount ?? 0;
            // One symbol is chosen here and reused for every money cell on the page: the user's
            // billing currency when user billing is enabled, otherwise the owner's.
            var CurrencySymbol = SessionObjects.UserBillingEnabled ? SessionObjects.BillingCurrencySymbol : SessionObjects.OwnerBillingCurrencySymbol;
            // True when the logged-in user views their own items; it hides the email button below
            // and is passed into the script, which then skips loading the email form.
            var  isOwnInvoice = Model.UserId == SessionObjects.ConditionLoginedUserId;
            // Kept dynamic; the foreach below casts each element to IGrouping<int,
            // InvoiceDetailModel>, so this must be a sequence of groups keyed by an int, and a
            // null value throws when the loop starts.
            var invoiceDetailList = ViewBag.GroupedInvoiceItems;
            
            
WriteLiteral("\r\n\r\n");

// A new Guid is made on each render; the two class names passed in are those of the wrapper div
// below and of the action cells marked rmvInPdf.
Write(BRARENEX.Web.Common.Helpers.GeneratePdfButtonHelper.GeneratePdfButton(System.Guid.NewGuid().ToString(), "pdfcontent","rmvInPdf"));

WriteLiteral("\r\n");

 // The button's onclick calls OpenPopover, which is defined in the script at the end of the page.
 if(!isOwnInvoice){
WriteLiteral("    <button");

WriteLiteral(" data-placement=\"top\"");

WriteLiteral(" class=\"btn btn-white popover2\"");

WriteLiteral(" id=\"send-invoice-email\"");

WriteLiteral(" onclick=\"OpenPopover()\"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-envelope\"");

WriteLiteral("></i></button>\r\n");

}

// Renders an input with id "UserId"; SendInvoiceEmail in the script reads the user id from it, so
// the id must stay as is.
Write(Html.HiddenFor(m => m.UserId));

// This div wraps the summary, the table and the email container, and its class is the one handed
// to the PDF and email helpers.
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"pdfcontent\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-9\"");

WriteLiteral(">\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"col-sm-3\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"unbuild\"");

WriteLiteral(">\r\n                <p");

WriteLiteral(" style=\"color: #fff; text-align: center; font-size:28px; line-height: 3;\"");

WriteLiteral("> Unbilled ");

Write(CurrencySymbol);

WriteLiteral(" <span>");

// Write HTML-encodes the value, as it does for every non-literal value on this page.
Write( unbilledAmount);

WriteLiteral(" </span></p>\r\n            </div>\r\n        </div>\r\n\r\n\r\n    </div>\r\n");

   // The table is shown only when the model's list has items, yet its rows come from the ViewBag
   // groups, so the two must describe the same items; a null list throws here.
   if (Model.InvoiceDetails.Count > 0) {
WriteLiteral("        <div");

WriteLiteral(" class=\"table-responsive m-t\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"table\"");

// The header has eight columns: toggle, name, status, four amounts and action. The detail row's
// colspan of 8 depends on that count.
WriteLiteral(">\r\n                <thead>\r\n                    <tr>\r\n                        <th> </th>\r\n                        <th");

WriteLiteral(" style=\"width:30%\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "OfferName"));

WriteLiteral("</th>\r\n                        <th>");

Write(Localizer.T(Html, "invoice-details", "Status"));

WriteLiteral("</th>\r\n                        <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "TotalPrice"));

WriteLiteral("</th>\r\n                        <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "Discount"));

WriteLiteral("</th>\r\n                        <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "TaxAmount"));

WriteLiteral("</th>\r\n                        <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "NetPrice"));

WriteLiteral("</th>\r\n                        <th");

WriteLiteral(" class=\"text-right rmvInPdf\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "Action"));

WriteLiteral("</th>\r\n                    </tr>\r\n                </thead>\r\n                <tbody>\r\n");

   // Each group writes exactly two rows, a summary row and then its detail row, in that order.
   foreach (IGrouping<int, InvoiceDetailModel> invoiceItem in invoiceDetailList)
                        {

WriteLiteral("                        <tr>\r\n                            <td><a");

WriteLiteral(" data-toggle=\"collapse\"");

WriteLiteral(" data-parent=\"#accordion\"");

WriteLiteral(" aria-expanded=\"false\"");

// The toggle acts on the row that directly follows this one, so nothing may be written between a
// summary row and its detail row.
WriteLiteral(" onclick=\"OnUnbilledGroupInvoiceClick(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i></a></td>\r\n                            <td>\r\n                                <strong>\r\n");

   // The group's name comes from its first item: items whose type contains "Manual"
   // (case-sensitive) show their Description, and others show SourceItemName. A null type throws
   // here.
   if (invoiceItem.First().InvoiceItemType.Contains("Manual"))
                                    {

Write(invoiceItem.First().Description);

               }
                                    else
                                    {

Write(invoiceItem.First().SourceItemName);

               }

WriteLiteral("                                </strong>\r\n                            </td>\r\n                            <td>\r\n");

                                // Despite the "any" names, these test that every item in the group
                                // has that status. A group with mixed statuses, such as one due
                                // and one paid, falls through to "partiallypaid" even when no item
                                // is paid. A null status matches none of them.
                                var anyDue = invoiceItem.All(a => (a.InvoiceItemStatus ?? "").ToLowerInvariant() == "due");
                                var anyPaid = invoiceItem.All(a => (a.InvoiceItemStatus ?? "").ToLowerInvariant() == "paid");
                                var anyCancelled = invoiceItem.All(a => (a.InvoiceItemStatus ?? "").ToLowerInvariant() == "cancelled");
                                // The branches are tested in this order, but since each test
                                // requires every item to share one status, at most one of them can
                                // hold for a group.
                                if (anyDue) {

WriteLiteral("                                    <span");

WriteLiteral(" class=\"label label-danger\"");

WriteLiteral(">");

Write(Localizer.T(Html, "billing-invoices", "due"));

WriteLiteral("</span>\r\n");

                                 }
                                 else if (anyPaid) {

WriteLiteral("                                    <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">");

Write(Localizer.T(Html, "billing-invoices", "paid"));

WriteLiteral("</span>\r\n");

                                 }
                                 else if (anyCancelled) {

WriteLiteral("                                    <span");

WriteLiteral(" class=\"label label-default\"");

WriteLiteral(">");

Write(Localizer.T(Html, "billing-invoices", "cancelled"));

WriteLiteral("</span>\r\n");

                                  
                                 }
                                 else {

WriteLiteral("                                    <span");

WriteLiteral(" class=\"label label-info\"");

WriteLiteral(">");

Write(Localizer.T(Html, "billing-invoices", "partiallypaid"));

WriteLiteral("</span>\r\n");

                                 }

WriteLiteral("                            </td>\r\n                            <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write(CurrencySymbol);

// Each amount cell is the sum over the group's items, so a group holding amounts of 10 and 5 shows
// 15.
Write( invoiceItem.Sum(a => a.SubAmount));

WriteLiteral("</td>\r\n                            <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write( invoiceItem.Sum(a => a.Discount));

WriteLiteral(" %</td>\r\n                            <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write(CurrencySymbol);

Write( invoiceItem.Sum(a => a.TaxAmount));

WriteLiteral("</td>\r\n                            <td");

WriteLiteral(" class=\"text-right itemamount\"");

WriteLiteral(">");

Write(CurrencySymbol);

Write( invoiceItem.Sum(a => a.Amount));

WriteLiteral("</td>\r\n");

                            // The cancel button is disabled only when every item in the group is
                            // cancelled, compared without regard to case. Items with a null status
                            // never count as cancelled.
                            var isDisabled = "";
                                if (invoiceItem.All(a => string.Equals(a.InvoiceItemStatus, "cancelled", StringComparison.InvariantCultureIgnoreCase))) {
                                    isDisabled = "disabled";
                            }

WriteLiteral("\r\n                            <td");

WriteLiteral(" class=\"text-right rmvInPdf\"");

WriteLiteral(">\r\n                                <button");

WriteLiteral(" class=\"btn-white btn btn-xs\"");

WriteLiteral(" name=\"btnItemDetails\"");

// Builds onclick="Invoice.CancelInvoiceItem(this, id, key);" from the first item's id and the
// group key, so a group with key 7 whose first item has id 42 yields
// Invoice.CancelInvoiceItem(this, 42, 7).
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 5819), Tuple.Create("\"", 5917)
, Tuple.Create(Tuple.Create("", 5829), Tuple.Create("Invoice.CancelInvoiceItem(this,", 5829), true)
, Tuple.Create(Tuple.Create(" ", 5860), Tuple.Create<System.Object, System.Int32>(invoiceItem.First().InvoiceItemId
, 5861), false)
, Tuple.Create(Tuple.Create("", 5896), Tuple.Create(",", 5896), true)
, Tuple.Create(Tuple.Create(" ", 5897), Tuple.Create<System.Object, System.Int32>(invoiceItem.Key
, 5898), false)
, Tuple.Create(Tuple.Create("", 5915), Tuple.Create(");", 5915), true)
);

WriteLiteral(" ");

// Written right after the onclick attribute, so the word "disabled" lands inside the button tag as
// a bare attribute, or nothing is added when the string is empty.
Write(isDisabled);

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "btnCancel"));

WriteLiteral("</button>\r\n                            </td>\r\n                        </tr>\r\n");

// Detail rows carry this class so the script can hide all of them on load; they show again only
// through the toggle.
WriteLiteral("                        <tr");

WriteLiteral(" class=\"invoiceDetailsContent\"");

WriteLiteral(">\r\n                            <td");

WriteLiteral(" colspan=\"8\"");

WriteLiteral(" width=\"100%\"");

WriteLiteral(" >\r\n                                <div");

// The inner panel starts expanded; whether the items are visible is controlled by hiding or
// showing the whole row.
WriteLiteral(" class=\"panel-collapse collapse in\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(" style=\"\"");

WriteLiteral(">\r\n                                    <div");

WriteLiteral(" class=\"panel-body no-padding\"");

WriteLiteral(">\r\n                                        <table");

WriteLiteral(" class=\"table\"");

WriteLiteral(">\r\n                                            <thead>\r\n                                                <tr>\r\n                                                    <th");

WriteLiteral(" style=\"width: 33.8%\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "ItemDetails"));

WriteLiteral("</th>\r\n                                                    <th");

WriteLiteral(" style=\"width: 9%\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "Status"));

WriteLiteral("</th>\r\n                                                    <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(" style=\"width:14.3%\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "TotalPrice"));

WriteLiteral("</th>\r\n                                                    <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "Discount"));

WriteLiteral("</th>\r\n                                                    <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "TaxAmount"));

WriteLiteral("</th>\r\n                                                    <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "NetPrice"));

WriteLiteral("</th>\r\n                                                    <th");

WriteLiteral(" class=\"text-right rmvInPdf\"");

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "Action"));

WriteLiteral("</th>\r\n\r\n                                                </tr>\r\n                                            </thead>\r\n                                            <tbody>\r\n");

   // The inner table lists each item of the group in the order the group yields them.
   foreach (InvoiceDetailModel invoiceDetails in invoiceItem)
                                                {

WriteLiteral("                                                    <tr>\r\n                                                        <td>\r\n                                                            <div>\r\n                                                                <strong>\r\n");

                                                                    // Manual items show only their description. Other
                                                                    // items show their source name plus a suffix:
                                                                    // promotional items first, then types containing
                                                                    // "Setup", and any other type gets the advance
                                                                    // payment label.
                                                                    if (invoiceDetails.InvoiceItemType.Contains("Manual"))
                                                                        
                                                                    {

Write(invoiceDetails.Description);

                                                       }
                                                                    else
                                                                    {

Write(invoiceDetails.SourceItemName);


                                                        // Promotional is checked before type, so an item
                                                        // that is both promotional and of a Setup type is
                                                        // labeled promotional.
                                                        if (invoiceDetails.IsPromotional)
                                                        {
WriteLiteral("                                                                    ");

WriteLiteral(" - ");

WriteLiteral("\r\n");

Write(Localizer.T(Html, "invoice-details", "Promotional"));

                                                        }
                                                        else if(invoiceDetails.InvoiceItemType.Contains("Setup"))
                                                        {
WriteLiteral("                                                                    ");

WriteLiteral(" - ");

WriteLiteral("\r\n");

Write(Localizer.T(Html, "invoice-details", "Setup"));

                                                        }                                                            
                                                        else
                                                            {
WriteLiteral("                                                                    ");

WriteLiteral(" - ");

WriteLiteral("\r\n");

Write(Localizer.T(Html, "invoice-details", "AdvancePayment"));

                                                            }
                                                        }

WriteLiteral("                                                                </strong>\r\n                                                            </div>\r\n                                                            <small>\r\n");

                                 // The small line follows the same order: a promotional item shows
                                 // its price period, a Setup type shows the setup label, any other
                                 // non-manual type shows its advance payment period, and a manual
                                 // item shows nothing.
                                 if (invoiceDetails.IsPromotional) {

Write(Localizer.T(Html, "invoice-details", "PromotionalPriceFor"));

Write(Html.Raw("&nbsp;:&nbsp;"));

// Both ends of the period are formatted by ToHCDateString(false) and joined by a non-breaking " -
// ".
Write(invoiceDetails.FromDate.ToHCDateString(false));

Write(Html.Raw("&nbsp;-&nbsp;"));

Write(invoiceDetails.ToDate.ToHCDateString(false));

}
                                            else if (invoiceDetails.InvoiceItemType.Contains("Setup")) { 
Write(Localizer.T(Html, "invoice-details", "SetupPrice"));
}
                                            else if (!invoiceDetails.InvoiceItemType.Contains("Manual")) {

Write(Localizer.T(Html, "invoice-details", "AdvancePaymentFor"));

Write(Html.Raw("&nbsp;:&nbsp;"));

Write(invoiceDetails.FromDate.ToHCDateString(false));

Write(Html.Raw("&nbsp;-&nbsp;"));

Write(invoiceDetails.ToDate.ToHCDateString(false));

}

WriteLiteral("\r\n                                                            </small>\r\n                                                        </td>\r\n                                                        <td>\r\n");

                                                            // A null or empty status leaves the cell empty. Due,
                                                            // paid and cancelled are matched without regard to
                                                            // case and shown as colored labels.
                                                            if (!string.IsNullOrEmpty(invoiceDetails.InvoiceItemStatus))
                                                            {
                                                                if (invoiceDetails.InvoiceItemStatus.ToLowerInvariant() == "due")
                                                                {

WriteLiteral("                                                                    <span");

WriteLiteral(" class=\"label label-danger\"");

WriteLiteral(">");

// The raw status is used as the localization key, so "Due" and "due" pick the same label color but
// look up different keys.
Write(Localizer.T(Html, "billing-invoices",invoiceDetails.InvoiceItemStatus));

WriteLiteral("</span>\r\n");

                                                                 }
                                                                else if (invoiceDetails.InvoiceItemStatus.ToLowerInvariant() == "paid")
                                                                {

WriteLiteral("                                                                    <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">");

Write(Localizer.T(Html, "billing-invoices", invoiceDetails.InvoiceItemStatus));

WriteLiteral("</span>\r\n");

                                                                 }
                                                                else if (invoiceDetails.InvoiceItemStatus.ToLowerInvariant() == "cancelled")
                                                                {

WriteLiteral("                                                                    <span");

WriteLiteral(" class=\"label label-default\"");

WriteLiteral(">");

Write(Localizer.T(Html, "billing-invoices", invoiceDetails.InvoiceItemStatus));

WriteLiteral("</span>\r\n");

                                                                }
                                                                else
                                                                {

// Any other status is written as plain encoded text with no label.
Write(invoiceDetails.InvoiceItemStatus);

                                                 }
                                                            }

WriteLiteral("                                                        </td>\r\n                                                        <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">\r\n\r\n");

                                                             // Manual items show only their sub amount. Other
                                                             // items show quantity times unit price, then the
                                                             // stored sub amount, for example "3 x $10 = $30".
                                                             // The product is not recomputed here, so the stored
                                                             // sub amount is what appears after "=".
                                                             if (invoiceDetails.InvoiceItemType.Contains("Manual")) {

Write(CurrencySymbol);

Write(invoiceDetails.SubAmount);

 }
                                                            else
                                                            {

                                                       Write(invoiceDetails.Quantity);

WriteLiteral("                                                                <span>x ");

Write(CurrencySymbol);

                                                                                      Write(invoiceDetails.UnitPrice);

WriteLiteral(" = ");

Write(CurrencySymbol);

                                                                                                                            Write(invoiceDetails.SubAmount);

WriteLiteral("</span>\r\n");

                                             }

WriteLiteral("                                                        </td>\r\n\r\n                                                        <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

// Discount is shown as a number followed by a percent sign, with no currency symbol.
Write(invoiceDetails.Discount);

WriteLiteral(" %</td>\r\n                                                        <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write(CurrencySymbol);

Write(invoiceDetails.TaxAmount);

WriteLiteral("</td>\r\n                                                        <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

Write(CurrencySymbol);

Write(invoiceDetails.Amount);

WriteLiteral("</td>\r\n                                                        <td");

WriteLiteral(" class=\"text-right rmvInPdf\"");

WriteLiteral(">\r\n                                                            <button");

WriteLiteral(" class=\"btn-white btn btn-xs\"");

WriteLiteral(" name=\"btnItemDetails\"");

// Builds onclick="Invoice.ItemDetails(this, userId, itemId);", taking the user id from ViewBag
// rather than from the model, so a user id of 5 and an item id of 42 give
// Invoice.ItemDetails(this, 5, 42).
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 15537), Tuple.Create("\"", 15612)
, Tuple.Create(Tuple.Create("", 15547), Tuple.Create("Invoice.ItemDetails(this,", 15547), true)
, Tuple.Create(Tuple.Create(" ", 15572), Tuple.Create<System.Object, System.Int32>(ViewBag.UserId
, 15573), false)
, Tuple.Create(Tuple.Create("", 15588), Tuple.Create(",", 15588), true)
, Tuple.Create(Tuple.Create(" ", 15589), Tuple.Create<System.Object, System.Int32>(invoiceDetails.InvoiceItemId
, 15590), false)
, Tuple.Create(Tuple.Create("", 15610), Tuple.Create(");", 15610), true)
);

WriteLiteral(">");

Write(Localizer.T(Html, "invoice-details", "btnDetails"));

WriteLiteral("</button>\r\n                                                        </td>\r\n                                                    </tr>\r\n");

                                    }                

WriteLiteral("                                            </tbody>\r\n                                        </table>\r\n                                    </div>\r\n                                </div>\r\n                            </td>\r\n                        </tr>\r\n");

                    }               

// The outer table closes after all groups, so an empty group sequence still yields a table with
// only a header.
WriteLiteral("\r\n\r\n                </tbody>\r\n            </table>\r\n        </div>\r\n");

WriteLiteral("        <!-- /table-responsive -->\r\n");

                   }

// This container sits inside the pdfcontent div, and the script loads the email form into it when
// the invoice belongs to another user.
WriteLiteral("    <div");

WriteLiteral(" id=\"invoice-email-content\"");

WriteLiteral(">\r\n\r\n    </div>\r\n</div>\r\n\r\n<script>\r\n    var sendInvoiceShow = \'");

// A bool is written as "True" or "False", and the script compares against 'False', so the email
// form loads only when the invoice is not the viewer's own.
Write( isOwnInvoice);

WriteLiteral("\';\r\n    console.log(sendInvoiceShow);\r\n    if (sendInvoiceShow === \'False\') {\r\n        $(\'#invoice-email-content\').html(\'\')\r\n            .load(Common.MakeUrl(\'Invoice/SendInvoiceEmail?sendEmailToUserId=\' + ");

// The user id is appended without quotes to the query string of Invoice/SendInvoiceEmail, so an
// empty value would leave the script ending in "+ )".
Write(ViewBag.UserId);

WriteLiteral("));\r\n    }\r\n    $(\'#send-invoice-email\').popover(\'hide\');\r\n    $(document).click(function(e) {\r\n        if (typeof $(e.target).data(\'original-title\') == \'undefined\' &&\r\n            !$(e.target).parents().is(\'.popover.in\') &&\r\n            $(e.target).closest(\'div.swal2-modal\').length === 0 ||\r\n            $(e.target).is(\'.close\')) {\r\n            $(\'#send-invoice-email\').popover(\'hide\');\r\n        }\r\n    });\r\n\r\n    function OpenPopover() {\r\n        $(\'#send-invoice-email\').popover({\r\n            html: true,\r\n            title: \'");

// The localized title is placed inside a single-quoted script string, followed by a close link
// whose .close class the click handler uses to hide the popover.
Write(Localizer.T(Html, "invoice-details", "EmailDetails"));

WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>\',\r\n\r\n            content: function() {\r\n                return $(\'#send-email-popup-content\').html();\r\n            }\r\n        }).addClass(\'popover2\').popover(\'show\');\r\n    };\r\n\r\n    function SendInvoiceEmail() {\r\n        var emailSubject = $(\'.popover-content #email-subject\').val();\r\n        var emailBody = $(\'.popover-content #email-body\').val();\r\n        var userId = $(\'#UserId\').val();\r\n        Common.SendEmail(\'pdfcontent\', \'rmvInPdf\', emailSubject, emailBody, userId);\r\n    }\r\n\r\n    $(\'.invoiceDetailsContent\').hide();\r\n    function OnUnbilledGroupInvoiceClick(element) {\r\n        var isPrePlus = $(element).find(\"i\").hasClass(\"fa-plus\");\r\n        if (isPrePlus === true) {\r\n            $(element).find(\"i\").removeClass(\"fa-plus\").addClass(\"fa-minus\");\r\n            $(element).closest(\"tr\").next().show(\"slow\");\r\n        } else {\r\n            $(element).find(\"i\").removeClass(\"fa-minus\").addClass(\"fa-plus\");\r\n            $(element).closest(\"tr\").next().hide(\"slow\");\r\n        }\r\n    }\r\n</script>");

        }
    }
}
