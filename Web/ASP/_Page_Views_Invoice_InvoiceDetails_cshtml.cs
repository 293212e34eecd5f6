/*
 * Renders the page for a single invoice. It sets the title and breadcrumbs on the model, then
 * writes a PDF export button and, when the invoice belongs to another user, an e-mail button.
 * After that comes a pdfcontent block with the addresses, a status box, grouped line items and
 * totals. The line items arrive from ViewBag as groups, and each group yields a summary row of
 * sums followed by a hidden detail row listing its items. Two values set up front, the ownership
 * flag and the grouping, drive both the server-side markup and the inline script at the end, which
 * fetches the e-mail form, shows it in a popover, sends the pdfcontent block by e-mail and expands
 * or collapses the detail rows.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    /// <summary>
    /// Razor page for one invoice. It shows the header and addresses, an optional e-mail popover, a
    /// collapsible table of grouped line items, and totals. It ends with the inline script that
    /// drives the popover and the expand/collapse rows.
    /// </summary>
    public class _Page_Views_Invoice_InvoiceDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Invoice.InvoiceModel>
    {
/// <summary>
/// Has no setup of its own. All of the page's work is in Execute, which runs once per render after
/// the framework has set Model, ViewBag, Html and Context.
/// </summary>
public _Page_Views_Invoice_InvoiceDetails_cshtml()
        {
        }
        /// <summary>
        /// Gives the page typed access to the running application object by casting
        /// Context.ApplicationInstance to global_asax. The cast is explicit rather than an as-cast,
        /// so an application object of another type throws InvalidCastException instead of yielding
        /// null.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the entire response in one top-to-bottom pass, so the order of the Write and
        /// WriteLiteral calls is the order of the HTML, and moving a call moves its markup.
        /// WriteLiteral emits its text unchanged. Write HTML-encodes ordinary values and passes
        /// IHtmlString values, such as the results of Html.Raw and HiddenFor, through untouched.
        /// The first block computes the title, breadcrumbs, ownership flag and grouped items before
        /// any output, because the markup and the inline script at the end both read them.
        /// </summary>
        public override void Execute()
        {
            
            #line 4 "..\..\Views\Invoice\InvoiceDetails.cshtml"
  
    // The title is the localized caption followed by the invoice id in single quotes. For example,
    // a caption of Invoice Details and an InvoiceId of 42 give Invoice Details of '42'.
    Model.Title = Localizer.T(Html, "invoice-details", "InvoiceDetails") + " of '" + Model.InvoiceId + "'";
    // This string is the only argument GetBC receives. The trail it returns is stored on the model
    // rather than written by this page.
    var bCGridName = "InvoiceGetInvoiceDetails";
    Model.BredCrums = BillingBCManager.GetBC(bCGridName);
    // True when the invoice belongs to the logged-in user. The e-mail button is rendered only when
    // this is false. The script at the bottom reads the same flag back as the text 'False'.
    var showInvoiceCurrCompany = Model.UserId == SessionObjects.ConditionLoginedUserId;
    // Dynamic value from ViewBag. The loop below casts each element to IGrouping<int,
    // InvoiceDetailModel>, so any other element type fails at run time. The loop runs only when
    // Model.InvoiceDetails is non-empty, which this value does not depend on.
    var apprvedItems = ViewBag.GroupedInvoiceItems;

#line default
#line hidden
// Two line breaks separate the setup block from the first markup, so the PDF export button is the
// first element this page writes.
WriteLiteral("\r\n\r\n");


            
            #line 13 "..\..\Views\Invoice\InvoiceDetails.cshtml"
// "pdfcontent" and "rmvInPdf" must match the wrapper div class and the Action column classes
// below, and the arguments in SendInvoiceEmail. The export takes the pdfcontent block and leaves
// out elements marked rmvInPdf.
Write(GeneratePdfButtonHelper.GeneratePdfButton(Model.InvoiceNumber, "pdfcontent", "rmvInPdf"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 14 "..\..\Views\Invoice\InvoiceDetails.cshtml"
 // Only invoices of another user get the e-mail button. Its popover content is loaded by the
 // script only in this same case.
 if (!showInvoiceCurrCompany)
{

#line default
#line hidden
// The Bootstrap popover settings live in these attributes. Placement is on top, the container is
// body so the popover element is appended to the page body, and data-html is true so the title and
// content may hold markup. The id send-invoice-email is what the inline script uses to create,
// show and hide the popover, so it must stay unique on the page.
WriteLiteral("    <button");

WriteLiteral(" data-placement=\"top\"");

WriteLiteral(" class=\"btn btn-white popover2\"");

WriteLiteral(" id=\"send-invoice-email\"");

// OpenPopover is defined in the inline script at the end of the page.
WriteLiteral(" onclick=\"OpenPopover()\"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-envelope\"");

// Closes the button. No markup here creates the popover; only the click handler does that, by
// calling OpenPopover, so the popover does not exist until the first click.
WriteLiteral("></i></button>\r\n");


            
            #line 15 "..\..\Views\Invoice\InvoiceDetails.cshtml"
}
#line default
#line hidden

            
            #line 16 "..\..\Views\Invoice\InvoiceDetails.cshtml"
// Posts UserId with any form on the page.
Write(Html.HiddenFor(m=>m.UserId));

            
            #line default
            #line hidden
// Opens the pdfcontent block. Everything written from here up to the closing tag just before the
// script lies inside it: the header, addresses, status box, item table, totals and the
// invoice-email-content holder. The export and the e-mail therefore read all of that.
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"pdfcontent\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <h4");

WriteLiteral(" class=\"text-navy\"");

WriteLiteral(">");

            
            #line 23 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                // The invoice number is the page heading. Write encodes it, so any
                                // markup characters in the number appear as plain text.
                                Write(Model.InvoiceNumber);

            
            #line default
            #line hidden
// The field captions here and in the address blocks, such as Invoice Date, Invoiced To and Pay To,
// are fixed English text, unlike the table headers further down, which go through Localizer.T.
WriteLiteral("</h4>\r\n                <address>\r\n                    <p>\r\n                        " +
"<span><strong>Invoice Date: </strong> &nbsp; ");

            
            #line 26 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                             // DateAdded is formatted with ToHCDateString. The
                                                             // same extension formats the paid date and every
                                                             // item period, so all dates on the page come out in
                                                             // one format.
                                                             Write(Model.DateAdded.ToHCDateString());

            
            #line default
            #line hidden
WriteLiteral("</span><br />\r\n");


            
            #line 36 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                   // The comparison is case-sensitive and exact. A paid date on an invoice whose
                   // status is not exactly "paid" is not shown.
                   if (Model.PaidDate != null && Model.InvoiceStatus == "paid") {

#line default
#line hidden
WriteLiteral("                            <span><strong>Paid Date: </strong> &nbsp; ");

            
            #line 37 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                 // Reached only when PaidDate is non-null and the
                                                                 // status is exactly paid, so the date is formatted
                                                                 // only for invoices that pass both tests.
                                                                 Write(Model.PaidDate.ToHCDateString());

            
            #line default
            #line hidden
WriteLiteral("</span>");

WriteLiteral("<br />\r\n");


            
            #line 38 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                        }

            
            #line default
            #line hidden
// Ends the date paragraph and the address block. The second full-width column opens a table that
// holds both parties and the status box.
WriteLiteral("                    </p>\r\n                </address>\r\n            </div>\r\n            <di" +
"v");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <table");

// The table has a single row of three cells: Invoiced To, Pay To, and the coloured status box.
WriteLiteral(" class=\"table table-responsive full-width\"");

WriteLiteral(">\r\n                    <tr>\r\n                        <td");

WriteLiteral(" style=\"width: 38%\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                <address>\r\n                                   " +
" <strong>Invoiced To:</strong><br>\r\n");


WriteLiteral("                                    ");

            
            #line 51 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                               // Payer is read field by field with no null check, so the model
                               // must always carry a Payer object. Each field is followed by a br
                               // even when it is empty. A missing city, for example, leaves a
                               // blank line instead of closing the gap.
                               Write(Model.Payer.FullName);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");


WriteLiteral("                                    ");

            
            #line 53 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                               Write(Model.Payer.StreetAddress);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");


WriteLiteral("                                    ");

            
            #line 55 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                               Write(Model.Payer.City);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");


WriteLiteral("                                    ");

            
            #line 57 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                               Write(Model.Payer.CountryName);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");


            
            #line 59 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                    // The phone line, with its localized "P:" marker, appears only
                                    // when the number is neither null nor empty.
                                    if (Model.Payer.PhoneNo != null && Model.Payer.PhoneNo != "")
                                    {

#line default
#line hidden
WriteLiteral("                                        <abbr");

// The abbr shows the literal text P: while its title attribute holds the localized Phone caption,
// so the full word appears as a tooltip. The false flag marks the value as non-literal, which
// makes it HTML-encoded inside the attribute.
WriteAttribute("title", Tuple.Create(" title=\"", 2337), Tuple.Create("\"", 2380)
            
            #line 60 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                            , Tuple.Create(Tuple.Create("", 2345), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "invoice-details", "Phone")
            
            #line default
            #line hidden
, 2345), false)
);

WriteLiteral(">P:</abbr>\r\n");


            
            #line 61 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                        // The number follows the abbr after a line break, which
                                        // HTML renders as a space, so the line reads as P:
                                        // followed by the number.
                                        Write(Model.Payer.PhoneNo);

            
            #line default
            #line hidden
            
            #line 61 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                           

                                    }

            
            #line default
            #line hidden
// Closes the payer block. The next cell repeats the same structure for the payee.
WriteLiteral("                                </address>\r\n                            </div>\r\n         " +
"               </td>\r\n                        <td");

WriteLiteral(" style=\"width: 38%\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                <address>\r\n                                   " +
" <strong>Pay To:</strong><br>\r\n");


WriteLiteral("                                    ");

            
            #line 72 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                               // The Pay To block follows the same pattern as Invoiced To but
                               // writes no City line. It shows the full name, the street and the
                               // country, then the optional phone.
                               Write(Model.Payee.FullName);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");


WriteLiteral("                                    ");

            
            #line 74 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                               Write(Model.Payee.StreetAddress);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");


WriteLiteral("                                    ");

            
            #line 76 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                               Write(Model.Payee.CountryName);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");


            
            #line 78 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                    // Same rule as for the payer: the phone line and its abbr
                                    // appear only when Payee.PhoneNo is neither null nor empty.
                                    if (Model.Payee.PhoneNo != null && Model.Payee.PhoneNo != "")
                                    {

#line default
#line hidden
WriteLiteral("                                        <abbr");

WriteAttribute("title", Tuple.Create(" title=\"", 3188), Tuple.Create("\"", 3231)
            
            #line 79 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                            , Tuple.Create(Tuple.Create("", 3196), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "invoice-details", "Phone")
            
            #line default
            #line hidden
, 3196), false)
);

WriteLiteral(">P:</abbr>\r\n");


            
            #line 80 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                        Write(Model.Payee.PhoneNo);

            
            #line default
            #line hidden
            
            #line 80 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                           

                                    }

            
            #line default
            #line hidden
WriteLiteral("                                </address>\r\n                            </div>\r\n         " +
"               </td>\r\n                        <td");

// The third, narrower cell holds the status box instead of an address.
WriteLiteral(" style=\"width: 25%\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n");


            
            #line 86 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                 // This id becomes a CSS class on the status box. Any status other
                                 // than "paid" or "partiallypaid", including null, is styled as
                                 // "due".
                                 var id = "due";
                                // String == is an ordinal, case-sensitive comparison. A status of
                                // Paid or PAID therefore does not match here, and the box is
                                // styled as due.
                                if (Model.InvoiceStatus == "paid") {
                                    id = "paid";
                                } else if (Model.InvoiceStatus == "partiallypaid") {
                                    id = "partiallypaid";
                                }

#line default
#line hidden
WriteLiteral("\r\n                                <div");

// The status box gets the chosen id as its class. For example, an InvoiceStatus of partiallypaid
// gives class partiallypaid, and a status of refunded gives class due. The paragraph inside sets
// only white, centred, large text, so the box colour depends on the styles defined for those three
// class names.
WriteAttribute("class", Tuple.Create(" class=\"", 4158), Tuple.Create("\"", 4175)
            
            #line 90 "..\..\Views\Invoice\InvoiceDetails.cshtml"
          , Tuple.Create(Tuple.Create("", 4166), Tuple.Create<System.Object, System.Int32>(id
            
            #line default
            #line hidden
, 4166), false)
);

WriteLiteral(">\r\n                                    <p");

WriteLiteral(" style=\"color: #fff; text-align: center; font-size: 32px; line-height: 3;\"");

WriteLiteral("> ");

            
            #line 91 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                             // The raw status string is used as the localization
                                                                                             // key, so every status value needs an entry under
                                                                                             // "invoice-details".
                                                                                             Write(Localizer.T(Html, "invoice-details", Model.InvoiceStatus));

            
            #line default
            #line hidden
// Closes the status cell, the address table and the header row. The pdfcontent div stays open for
// the item table and the totals.
WriteLiteral(" </p>\r\n                                </div>\r\n                            </div>\r\n    " +
"                    </td>\r\n                    </tr>\r\n                </table>\r\n\r\n            </" +
"div>\r\n\r\n\r\n        </div>\r\n\r\n");


            
            #line 103 "..\..\Views\Invoice\InvoiceDetails.cshtml"
  
            // Count must be non-null. When it is zero, the whole item table is left out, but the
            // totals table below is still written.
            if (Model.InvoiceDetails.Count > 0)
            {

#line default
#line hidden
// The item table sits in a table-responsive wrapper. Its header has seven columns, and the first
// one is empty because each summary row puts its expand link there.
WriteLiteral("            <div");

WriteLiteral(" class=\"table-responsive m-t\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"table \"");

WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n                  " +
"          <th> </th>\r\n                            <th");

WriteLiteral(" style=\"width:30%\"");

WriteLiteral(">");

            
            #line 110 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                      // How the headers map to the summary row: OfferName holds
                                      // the group name and Status the group label. TotalPrice
                                      // holds the summed SubAmount, Discount the summed Discount,
                                      // TaxAmount the summed TaxAmount and NetPrice the summed
                                      // Amount.
                                      Write(Localizer.T(Html, "invoice-details", "OfferName"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 111 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                           Write(Localizer.T(Html, "invoice-details", "Status"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(" style=\"width: 10%;\"");

WriteLiteral(">");

            
            #line 112 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                 Write(Localizer.T(Html, "invoice-details", "TotalPrice"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 113 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                  Write(Localizer.T(Html, "invoice-details", "Discount"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 114 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                   Write(Localizer.T(Html, "invoice-details", "TaxAmount"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 115 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                   Write(Localizer.T(Html, "invoice-details", "NetPrice"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            ");


WriteLiteral(" \r\n                        </tr>\r\n                    </thead>\r\n                  " +
"  <tbody>\r\n");


            
            #line 121 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                         
                            // Each group renders two rows: a summary row and a hidden detail row
                            // directly after it.
                            foreach (IGrouping<int, BRARENEX.Web.Models.Invoice.InvoiceDetailModel> invoiceItemGroupedById in apprvedItems)
                            {

#line default
#line hidden
// The summary row starts with a link that holds a plus icon. The toggle script reads that icon to
// decide whether to show or hide the next row. Starting with fa-plus matches the detail row being
// hidden when the page loads; starting with fa-minus would make the first click hide an already
// hidden row.
WriteLiteral("                        <tr>\r\n                            <td><a");

WriteLiteral(" data-toggle=\"collapse\"");

WriteLiteral(" data-parent=\"#accordion\"");

WriteLiteral(" aria-expanded=\"false\"");

// OnUnbilledGroupInvoiceClick toggles the row that directly follows this one, so nothing may be
// inserted between the two rows.
WriteLiteral(" onclick=\"OnUnbilledGroupInvoiceClick(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i></a></td>\r\n                            <td>\r\n                                <s" +
"trong>\r\n");


            
            #line 124 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                     // First() cannot fail on a group, because a grouping always
                                     // has at least one element. The group name comes from its
                                     // first item only. Contains is case-sensitive and throws if
                                     // InvoiceItemType is null.
                                     if (invoiceItemGroupedById.First().InvoiceItemType.Contains("Manual"))
                                    {

#line default
#line hidden
            
            #line 125 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                   // For a manual group the name is the first item's Description.
                                   // The other items' descriptions are not shown in this row, only
                                   // in the detail rows.
                                   Write(invoiceItemGroupedById.First().Description);

            
            #line default
            #line hidden
            
            #line 125 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                               
                                    }
                                    else
                                    {
        

#line default
#line hidden
            
            #line 128 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                               // For any other group the name is the first item's SourceItemName.
                               // Only the first item is read, so a different name on a later item
                               // appears only in the detail row.
                               Write(invoiceItemGroupedById.First().SourceItemName);

            
            #line default
            #line hidden
            
            #line 128 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                 
                                    }


#line default
#line hidden
// Closes the name cell. The status cell that follows holds one label that sums up the whole group.
WriteLiteral("                                </strong>\r\n                            </td>\r\n     " +
"                       <td>\r\n");


            
            #line 134 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                   // A group gets a single label only when all of its items share
                                   // that status, compared case-insensitively. Any mix, such as
                                   // due with cancelled, falls to the "partiallypaid" label. A
                                   // null item status matches none of the single labels.
                                   if (invoiceItemGroupedById.All(a => (a.InvoiceItemStatus ?? "").ToLowerInvariant() == "due"))
                                    {

#line default
#line hidden
WriteLiteral("                                    <span");

WriteLiteral(" class=\"label label-danger\"");

WriteLiteral(">");

            
            #line 135 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                    // Group labels use fixed keys under
                                                                    // billing-invoices, while the item labels further
                                                                    // down pass the item's raw status as the key. The
                                                                    // label colours are danger when all items are due,
                                                                    // primary when all are paid, default when all are
                                                                    // cancelled, and info for everything else.
                                                                    Write(Localizer.T(Html, "billing-invoices", "due"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");


            
            #line 136 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                    }
                                    else if(invoiceItemGroupedById.All(a => (a.InvoiceItemStatus ?? "").ToLowerInvariant() == "paid"))
                                    {

#line default
#line hidden
WriteLiteral("                                    <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">");

            
            #line 138 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                      Write(Localizer.T(Html, "billing-invoices", "paid"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");


            
            #line 139 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                    }
                                    else if(invoiceItemGroupedById.All(a => (a.InvoiceItemStatus ?? "").ToLowerInvariant() == "cancelled"))
                                    {

#line default
#line hidden
WriteLiteral("                                    <span");

WriteLiteral(" class=\"label label-default\"");

WriteLiteral(">");

            
            #line 141 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                         Write(Localizer.T(Html, "billing-invoices", "cancelled"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");


            
            #line 142 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                    }
                                    else
                                    {

#line default
#line hidden
WriteLiteral("                                    <span");

WriteLiteral(" class=\"label label-info\"");

WriteLiteral(">");

            
            #line 144 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                     // The fallback also covers a group whose items all
                                                                     // share an unlisted status. A group whose items are
                                                                     // all refunded, for example, is labelled
                                                                     // partiallypaid as well.
                                                                     Write(Localizer.T(Html, "billing-invoices", "partiallypaid"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");


            
            #line 145 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                    }

#line default
#line hidden
// Closes the status cell. The four money cells after it are right-aligned, and each shows one sum
// over the group.
WriteLiteral("                            </td>\r\n                            <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 147 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                     // Group figures are written with Write's default
                                                     // formatting, not with ToHCDecimalFormat as in the
                                                     // totals table. Their decimal places therefore
                                                     // follow the values' own ToString output and can
                                                     // differ from the totals below.
                                                     Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 147 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                        // Group totals are sums over the items in the group.
                                                                        // For example, SubAmounts of 10 and 15 show 25.
                                                                        Write(invoiceItemGroupedById.Sum(a => a.SubAmount));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 148 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                  // Discount is summed like the money columns and
                                                  // shown with a percent sign, so a group with two
                                                  // items at 10 % each shows 20 %.
                                                  Write(invoiceItemGroupedById.Sum(a => a.Discount));

            
            #line default
            #line hidden
WriteLiteral(" %</td>\r\n                            <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 149 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                               Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 149 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                  Write(invoiceItemGroupedById.Sum(a => a.TaxAmount));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 150 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                  Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 150 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                     // The NetPrice column shows the summed Amount.
                                                                     // Together the summary columns restate, per group,
                                                                     // the same fields that each detail row shows for a
                                                                     // single item.
                                                                     Write(invoiceItemGroupedById.Sum(a => a.Amount));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            ");


WriteLiteral("\r\n                        </tr>\r\n");


// This row must stay directly after its summary row, because the toggle script uses
// closest("tr").next(). The script hides every invoiceDetailsContent row on load, even though the
// inner div carries "collapse in".
WriteLiteral("                        <tr");

// invoiceDetailsContent is the selector the script hides on load. Renaming it here without
// renaming it there leaves every detail row visible from the start.
WriteLiteral(" class=\"invoiceDetailsContent\"");

WriteLiteral(">\r\n                            <td");

// The value spans more columns than the seven in the outer header, so the nested table covers the
// full row width.
WriteLiteral(" colspan=\"8\"");

WriteLiteral(" width=\"100%\"");

WriteLiteral(" >\r\n                                <div");

// The inner div is marked expanded with collapse in, so the detail table is visible whenever its
// row is. Showing and hiding happen on the tr itself, not on this div.
WriteLiteral(" class=\"panel-collapse collapse in\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(" style=\"\"");

WriteLiteral(">\r\n                                    <div");

WriteLiteral(" class=\"panel-body no-padding\"");

WriteLiteral(">\r\n                                        <table");

WriteLiteral(" class=\"table\"");

WriteLiteral(">\r\n                                            <thead>\r\n                                " +
"            <tr>\r\n                                                <th");

// The nested table has its own header of seven columns: item details, status, the four money
// columns and Action.
WriteLiteral(" style=\"width: 34.4%\"");

WriteLiteral(">");

            
            #line 159 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                          Write(Localizer.T(Html, "invoice-details", "ItemDetails"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                                <th");

WriteLiteral(" style=\"width: 9%\"");

WriteLiteral(">");

            
            #line 160 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                  Write(Localizer.T(Html, "invoice-details", "Status"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                                <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(" style=\"width:12.3%\"");

WriteLiteral(">");

            
            #line 161 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                Write(Localizer.T(Html, "invoice-details", "TotalPrice"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                                <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 162 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                 Write(Localizer.T(Html, "invoice-details", "Discount"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                                <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 163 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                  Write(Localizer.T(Html, "invoice-details", "TaxAmount"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                                <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 164 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                  Write(Localizer.T(Html, "invoice-details", "NetPrice"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                                <th");

// The Action header carries rmvInPdf, so the export drops it together with the Action cell of
// every item row.
WriteLiteral(" class=\"text-right rmvInPdf\"");

WriteLiteral(">");

            
            #line 165 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                              Write(Localizer.T(Html, "invoice-details", "Action"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n\r\n                                            </tr>\r\n                    " +
"                        </thead>\r\n                                            <tbody>\r\n");


            
            #line 169 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                             // The items are listed in the order the grouping
                                             // yields them.
                                             foreach (var invoiceItem in invoiceItemGroupedById)
                                            {

#line default
#line hidden
// Each item row opens with a cell holding a bold label and, under it, a small note with a price
// caption or a period.
WriteLiteral("                                                <tr>\r\n                                " +
"                    <td>\r\n                                                        <div>\r\n      " +
"                                                      <strong>\r\n");


            
            #line 173 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                     // Manual items are labelled with their Description.
                                                                     // All other items use SourceItemName plus a suffix.
                                                                     if (invoiceItem.InvoiceItemType.Contains("Manual"))
                                                                    {

#line default
#line hidden
            
            #line 174 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                   // Manual items show only their Description as the
                                                                   // bold label, with no suffix.
                                                                   Write(invoiceItem.Description);

            
            #line default
            #line hidden
            
            #line 175 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                    }
                                                                    else
                                                                    {
        

#line default
#line hidden
            
            #line 177 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                               // Non-manual items show SourceItemName, followed by
                                                               // a localized suffix chosen below.
                                                               Write(invoiceItem.SourceItemName);

            
            #line default
            #line hidden
            
            #line 177 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                        
                                        // Promotional is checked before Setup, so a promotional
                                        // setup item is labelled "Promotional". Any non-manual
                                        // item that is neither of these is labelled
                                        // "AdvancePayment".
                                        if (invoiceItem.IsPromotional)
                                        {

#line default
#line hidden
WriteLiteral("                                                                        ");

// The separator and the suffix are written with a line break between them, which HTML renders as a
// space, so the label reads as the name, a dash and the suffix.
WriteLiteral(" - ");

WriteLiteral("\r\n");

            
            #line 180 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                   Write(Localizer.T(Html, "invoice-details", "Promotional"));

            
            #line default
            #line hidden
            
            #line 180 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                            
                                        }
                                        else if (invoiceItem.InvoiceItemType.Contains("Setup"))
                                        {

#line default
#line hidden
WriteLiteral("                                                                        ");

WriteLiteral(" - ");

WriteLiteral("\r\n");

            
            #line 184 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                   // Reached only for non-promotional items whose type contains
                                   // Setup. Contains is case-sensitive, so a type containing setup
                                   // in lower case falls through to AdvancePayment.
                                   Write(Localizer.T(Html, "invoice-details", "Setup"));

            
            #line default
            #line hidden
            
            #line 184 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                    
                                        }
                                        else
                                        {

#line default
#line hidden
WriteLiteral("                                                                        ");

WriteLiteral(" - ");

WriteLiteral("\r\n");

            
            #line 188 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                   Write(Localizer.T(Html, "invoice-details", "AdvancePayment"));

            
            #line default
            #line hidden
            
            #line 188 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                             
                                        }
                                    }


#line default
#line hidden
// Closes the bold label and opens the small note under it. For a non-promotional manual item the
// note stays empty.
WriteLiteral("                                                            </strong>\r\n                 " +
"                                       </div>\r\n                                                      " +
"  <small>\r\n");


            
            #line 194 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                             // The period line follows the same order as the
                                             // label. Manual items that are not promotional get no
                                             // small text at all.
                                             if (invoiceItem.IsPromotional)
                                            {

#line default
#line hidden
            
            #line 195 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                       // A promotional item's note is the PromotionalPriceFor
                                       // caption followed by its period.
                                       Write(Localizer.T(Html, "invoice-details", "PromotionalPriceFor"));

            
            #line default
            #line hidden
            
            #line 195 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                      // Html.Raw writes the separators without encoding,
                                                                                                      // so the entities become non-breaking spaces. The
                                                                                                      // note reads as the caption, a colon, the start
                                                                                                      // date, a dash and the end date, with both dates
                                                                                                      // formatted by ToHCDateString.
                                                                                                      Write(Html.Raw("&nbsp;:&nbsp;"));

            
            #line default
            #line hidden
            
            #line 195 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                                           Write(invoiceItem.FromDate.ToHCDateString());

            
            #line default
            #line hidden
            
            #line 195 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                                                                       Write(Html.Raw("&nbsp;-&nbsp;"));

            
            #line default
            #line hidden
            
            #line 195 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                                                                                               Write(invoiceItem.ToDate.ToHCDateString());

            
            #line default
            #line hidden
            
            #line 196 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                            }
                                             else if (invoiceItem.InvoiceItemType.Contains("Setup"))
                                            {

#line default
#line hidden
            
            #line 198 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                       // A setup item's note is the SetupPrice caption alone, with
                                       // no period.
                                       Write(Localizer.T(Html, "invoice-details", "SetupPrice"));

            
            #line default
            #line hidden
            
            #line 198 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                           
                                            }
                                            else if (!invoiceItem.InvoiceItemType.Contains("Manual"))
                                            {

#line default
#line hidden
            
            #line 201 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                       // Reached for non-manual items that are neither promotional
                                       // nor setup. The note shows AdvancePaymentFor with the
                                       // item's period, built the same way as the promotional one.
                                       Write(Localizer.T(Html, "invoice-details", "AdvancePaymentFor"));

            
            #line default
            #line hidden
            
            #line 201 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                              Write(Html.Raw("&nbsp;:&nbsp;"));

            
            #line default
            #line hidden
            
            #line 201 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                                     Write(invoiceItem.FromDate.ToHCDateString());

            
            #line default
            #line hidden
            
            #line 201 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                                                                 Write(Html.Raw("&nbsp;-&nbsp;"));

            
            #line default
            #line hidden
            
            #line 201 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                                                                                         Write(invoiceItem.ToDate.ToHCDateString());

            
            #line default
            #line hidden
            
            #line 202 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                            }

#line default
#line hidden
// Closes the label cell and opens the status cell. Unlike the group label, each item shows its own
// status or nothing.
WriteLiteral("\r\n                                                        </small>\r\n                 " +
"                                   </td>\r\n                                                    <td>\r\n" +
"");


            
            #line 206 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                         // An empty or null status leaves the cell blank.
                                                         if (!string.IsNullOrEmpty(invoiceItem.InvoiceItemStatus))
                                                        {
                                                            // Statuses are matched case-insensitively, but the
                                                            // original string is passed as the localization key.
                                                            // "Due" and "due" therefore look up different keys.
                                                            if (invoiceItem.InvoiceItemStatus.ToLowerInvariant() == "due")
                                                            {

#line default
#line hidden
// Item labels reuse the group label colours: danger for due, primary for paid and default for
// cancelled.
WriteLiteral("                                                                <span");

WriteLiteral(" class=\"label label-danger\"");

WriteLiteral(">");

            
            #line 209 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                        Write(Localizer.T(Html, "billing-invoices", invoiceItem.InvoiceItemStatus));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");


            
            #line 210 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                            }
                                                            else if (invoiceItem.InvoiceItemStatus.ToLowerInvariant() == "paid")
                                                            {

#line default
#line hidden
WriteLiteral("                                                                <span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">");

            
            #line 212 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                          Write(Localizer.T(Html, "billing-invoices", invoiceItem.InvoiceItemStatus));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");


            
            #line 213 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                            }
                                                            else if (invoiceItem.InvoiceItemStatus.ToLowerInvariant() == "cancelled")
                                                            {

#line default
#line hidden
WriteLiteral("                                                                <span");

WriteLiteral(" class=\"label label-default\"");

WriteLiteral(">");

            
            #line 215 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                             Write(Localizer.T(Html, "billing-invoices", invoiceItem.InvoiceItemStatus));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");


            
            #line 216 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                            }
                                                            else
                                                            {
                                                                // Any status outside due, paid and cancelled is
                                                                // written as it is, without localization or a label
                                                                // style.
                                                                Write(invoiceItem.InvoiceItemStatus);
                                                            }

                                                        }

#line default
#line hidden
// Closes the status cell and opens the price cell, whose content depends on whether the item is
// manual.
WriteLiteral("                                                    </td>\r\n                                                    <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">\r\n\r\n");


            
            #line 223 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                        // Manual items show only SubAmount. Other items show
                                                        // the breakdown, for example 3 x $5 = $15. The
                                                        // product is not recomputed here: SubAmount is
                                                        // printed as stored.
                                                        if (invoiceItem.InvoiceItemType.Contains("Manual"))
                                                        {

#line default
#line hidden
            
            #line 224 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                   Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 224 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                        // For a manual item the cell holds SubAmount alone,
                                                                        // prefixed with the currency symbol, for example
                                                                        // $15.
                                                                        Write(invoiceItem.SubAmount);

            
            #line default
            #line hidden
            
            #line 225 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                        }
                                                        else
                                                        {

#line default
#line hidden
            
            #line 227 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                   // Quantity is written first, outside the span that
                                                   // holds the unit price and the subtotal.
                                                   Write(invoiceItem.Quantity);

            
            #line default
            #line hidden
WriteLiteral("                                                            <span>x ");

            
            #line 228 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                             Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 228 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                  Write(invoiceItem.UnitPrice);

            
            #line default
            #line hidden
WriteLiteral(" = ");

            
            #line 228 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                         Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 228 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                                              Write(invoiceItem.SubAmount);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");


            
            #line 229 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                        }

#line default
#line hidden
// Closes the price cell. The discount, tax and net amount cells follow, each for this one item.
WriteLiteral("                                                    </td>\r\n\r\n                      " +
"                              <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 233 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                   // The item's own discount, shown as a percentage
                                                   // like the group column above.
                                                   Write(invoiceItem.Discount);

            
            #line default
            #line hidden
WriteLiteral(" %</td>\r\n                                                    <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 234 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                  Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 234 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                       Write(invoiceItem.TaxAmount);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                                    <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 235 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                  Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 235 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                         // Amount is the item's net figure and feeds the
                                                                         // NetPrice column. The group row above shows the sum
                                                                         // of these values.
                                                                         Write(invoiceItem.Amount);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                                    <td");

// The Action cell is marked rmvInPdf like its header, so the export drops both the header and the
// cells together.
WriteLiteral(" class=\"text-right rmvInPdf\"");

WriteLiteral(">\r\n                                                        <button");

WriteLiteral(" class=\"btn-white btn btn-xs\"");

// Every details button shares the name btnItemDetails. Invoice.ItemDetails learns which item was
// clicked only through the arguments written into onclick.
WriteLiteral(" name=\"btnItemDetails\"");

// UserId and InvoiceItemId are written unquoted into the JavaScript call, so both need to print as
// plain numbers. The result is, for example, Invoice.ItemDetails(this, 12, 345);
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 17746), Tuple.Create("\"", 17819)
, Tuple.Create(Tuple.Create("", 17756), Tuple.Create("Invoice.ItemDetails(this,", 17756), true)
, Tuple.Create(Tuple.Create(" ", 17781), Tuple.Create<System.Object, System.Int32>(Model.UserId
            
            #line 236 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                      , 17782), false)
, Tuple.Create(Tuple.Create("", 17795), Tuple.Create(",", 17795), true)
, Tuple.Create(Tuple.Create(" ", 17796), Tuple.Create<System.Object, System.Int32>(invoiceItem.InvoiceItemId
            
            #line 236 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                                                      , 17797), false)
, Tuple.Create(Tuple.Create("", 17817), Tuple.Create(");", 17817), true)
);

WriteLiteral(">");

            
            #line 236 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                                                                                                                               Write(Localizer.T(Html, "invoice-details", "btnDetails"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                                                    </td>\r\n               " +
"                                 </tr>\r\n");


            
            #line 238 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                            }

#line default
#line hidden
// Closes the nested table, the detail div and the detail row. The next group's summary row, if
// any, follows directly.
WriteLiteral("                                            </tbody>\r\n                                " +
"        </table>\r\n                                    </div>\r\n                                </di" +
"v>\r\n                            </td>\r\n                        </tr>\r\n");


            
            #line 245 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                            }

#line default
#line hidden
// Closes the outer item table after the last group. If the grouping yields no groups while
// InvoiceDetails is non-empty, only the header row is shown.
WriteLiteral("                    \r\n\r\n                    </tbody>\r\n                </table>\r" +
"\n            </div>\r\n");


WriteLiteral("    <!-- /table-responsive -->\r\n");


            
            #line 250 "..\..\Views\Invoice\InvoiceDetails.cshtml"
    }

#line default
#line hidden
// The totals table has three rows: subtotal, total tax and grand total. Each is formatted with
// ToHCDecimalFormat.
WriteLiteral("<table");

WriteLiteral(" class=\"table invoice-total\"");

WriteLiteral(">\r\n    <tbody>\r\n    <tr>\r\n        <td><strong>");

            
            #line 253 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                               // The subtotal comes from the model's invoice totals, not from the
                               // item rows. It therefore does not change when the grouping is
                               // empty or differs from InvoiceDetails.
                               Write(Localizer.T(Html, "invoice-details", "SubAmount"));

            
            #line default
            #line hidden
WriteLiteral(" &nbsp;:</strong></td>\r\n        <td>");

            
            #line 254 "..\..\Views\Invoice\InvoiceDetails.cshtml"
           // The currency symbol is written directly before the amount with no space, for example
           // $100.00.
           Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 254 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                // The subtotal is derived rather than read from the model. For
                                // example, a NetTotalAmount of 118.00 and a TaxAmount of 18.00
                                // show 100.00.
                                Write((Model.NetTotalAmount - Model.TaxAmount).ToHCDecimalFormat());

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n    </tr>\r\n    ");


WriteLiteral("\r\n    <tr>\r\n        <td><strong>");

            
            #line 257 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                               Write(Localizer.T(Html, "invoice-details", "TotalTaxAmount"));

            
            #line default
            #line hidden
WriteLiteral(" &nbsp;:</strong></td>\r\n        <td>");

            
            #line 258 "..\..\Views\Invoice\InvoiceDetails.cshtml"
           Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 258 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                // The total tax is read from the model directly. It is the same
                                // value that is subtracted in the subtotal row, so before
                                // formatting the first two rows add up to the third.
                                Write(Model.TaxAmount.ToHCDecimalFormat());

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n    </tr>\r\n    <tr>\r\n        <td><strong>");

            
            #line 261 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                               Write(Localizer.T(Html, "invoice-details", "TotalInvoiceAmount"));

            
            #line default
            #line hidden
WriteLiteral(" &nbsp; :</strong></td>\r\n        <td>");

            
            #line 262 "..\..\Views\Invoice\InvoiceDetails.cshtml"
           Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 262 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                // The grand total is NetTotalAmount, the same value the subtotal
                                // was derived from.
                                Write(Model.NetTotalAmount.ToHCDecimalFormat());

            
            #line default
            #line hidden
// Closes the totals table. The pdfcontent div is still open and closes just before the script.
WriteLiteral("</td>\r\n    </tr>\r\n            \r\n    </tbody>\r\n</table>\r\n    \r\n");


WriteLiteral("\r\n");

WriteLiteral("\r\n");

// The e-mail form is loaded into this holder. OpenPopover copies its body from
// #send-email-popup-content, an id this page never writes itself; the only markup the script adds
// is what this load inserts here.
WriteLiteral("    <div id=\"invoice-email-content\">\r\n\r\n    </div>\r\n");

// Closes the pdfcontent div and starts the inline script. The script runs where it stands in the
// page, after all the markup above, so the selectors it uses find their elements immediately.
WriteLiteral("\r\n    </div>\r\n<script>\r\n    var sendInvoiceShow = \'");

            
            #line 274 "..\..\Views\Invoice\InvoiceDetails.cshtml"
          // A bool prints as "True" or "False", which is why the script compares against the
          // capitalised string 'False'.
          Write(showInvoiceCurrCompany);

            
            #line default
            #line hidden
// The test compares against the text printed just above, so the form is fetched only when the
// invoice's UserId differs from the logged-in user, the same case in which the button was
// rendered. The fetch runs once, as the script executes and before any click, and .html('')
// empties the holder first.
WriteLiteral("\';\r\n    if (sendInvoiceShow === \'False\') {\r\n        $(\'#invoice-email-content\').htm" +
"l(\'\')\r\n            .load(Common.MakeUrl(\'Invoice/SendInvoiceEmail?sendEmailToUserId=\' + ");

            
            #line 276 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                                                                     // ViewBag.UserId goes into the script as a bare
                                                                     // expression, so it must render as a number. A null
                                                                     // value leaves an empty operand, and the script line
                                                                     // fails to parse.
                                                                     Write(ViewBag.UserId);

            
            #line default
            #line hidden
// The popover closes on any click outside it, except clicks on elements that carry a popover title
// or clicks inside a swal2 modal. A click on the .close link always closes it.
WriteLiteral("));\r\n    }\r\n    $(\'#send-invoice-email\').popover(\'hide\');\r\n    $(document).click(" +
"function(e) {\r\n        if (typeof $(e.target).data(\'original-title\') == \'undefined\' " +
"&&\r\n            !$(e.target).parents().is(\'.popover.in\') &&\r\n            $(e.target" +
").closest(\'div.swal2-modal\').length === 0 ||\r\n            $(e.target).is(\'.close\'))" +
" {\r\n            $(\'#send-invoice-email\').popover(\'hide\');\r\n        }\r\n    });\r\n\r\n   " +
" function OpenPopover() {\r\n        $(\'#send-invoice-email\').popover({\r\n            htm" +
"l: true,\r\n            title: \'");

            
            #line 290 "..\..\Views\Invoice\InvoiceDetails.cshtml"
                // The localized caption is written into a single-quoted JavaScript string. Write
                // HTML-encodes it for the markup, and the close link is appended directly after it
                // inside the same title string.
                Write(Localizer.T(Html, "invoice-details", "EmailDetails"));

            
            #line default
            #line hidden
// The close link sits inside the popover title. The document click handler closes the popover for
// elements matching .close.
WriteLiteral("<a class=\"close\" href=\"#\");\"");

// The popover body is copied from #send-email-popup-content each time it opens. The fields are
// therefore read from .popover-content rather than from their original ids.
WriteLiteral(">&times;</a>\',\r\n\r\n            content: function() {\r\n                return $(\'#" +
"send-email-popup-content\').html();\r\n            }\r\n        }).addClass(\'popover2\').po" +
"pover(\'show\');\r\n    };\r\n    function SendInvoiceEmail() {\r\n        var emailSubject =" +
" $(\'.popover-content #email-subject\').val();\r\n        var emailBody = $(\'.popover-cont" +
"ent #email-body\').val();\r\n        var userId = ");

            
            #line 300 "..\..\Views\Invoice\InvoiceDetails.cshtml"
           // This second ViewBag.UserId is printed as a bare number into SendInvoiceEmail, so the
           // form is fetched and sent for the same id. The ownership flag at the top compares
           // Model.UserId, while both script uses read ViewBag.UserId, and the page does nothing
           // to tie the two together. The final part of the script hides every detail row as soon
           // as it runs. This works without a ready handler because the script comes after all
           // those rows.
           Write(ViewBag.UserId);

            
            #line default
            #line hidden
// The export and the e-mail use the same class names as the PDF button, so the attached content
// matches the exported one. The row toggle swaps the plus and minus icons and shows or hides the
// following row.
WriteLiteral(";\r\n        Common.SendEmail(\'pdfcontent\', \'rmvInPdf\', emailSubject, emailBody, u" +
"serId);\r\n    }\r\n\r\n    $(\'.invoiceDetailsContent\').hide();\r\n    function OnUnbilledGr" +
"oupInvoiceClick(element) {\r\n        var isPrePlus = $(element).find(\"i\").hasClass(\"fa-" +
"plus\");\r\n        if (isPrePlus === true) {\r\n            $(element).find(\"i\").removeClass" +
"(\"fa-plus\").addClass(\"fa-minus\");\r\n            $(element).closest(\"tr\").next().show(" +
"\"slow\");\r\n        } else {\r\n            $(element).find(\"i\").removeClass(\"fa-minus\")." +
"addClass(\"fa-plus\");\r\n            $(element).closest(\"tr\").next().hide(\"slow\");\r\n   " +
"     }\r\n    }\r\n</script>");

        }
    }
}
#pragma warning restore 1591
