/*
 * Renders a page listing a user's unbilled invoice items in groups, under a banner showing the
 * total unbilled amount, with a PDF button and, when viewing another user, an email popover.
 * Execute sets the title and breadcrumbs on the model, reads its inputs from ViewBag and session
 * values, and writes the header and banner. It then calls WriteGroupRow once per group. Each call
 * writes a summary row plus a detail row whose nested table is filled by WriteItemRow, and both
 * use WriteLabel for status badges. A closing script wires up row expansion, the email popover and
 * the email form.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Common.Helpers;
using BRARENEX.Web.Models.Invoice;

namespace ASP
{
    /// <summary>
    /// The page model supplies the title, breadcrumbs, buttons and the InvoiceDetails count check,
    /// while the grouped rows themselves come from ViewBag.
    /// </summary>
    public class _Page_Views_Invoice_MyUnbilledInvoiceItems_cshtml : WebViewPage<InvoiceItemsModel>
    {
        /// <summary>
        /// Writes the page top to bottom in one pass. The PDF button, the pdfcontent wrapper and
        /// the script all depend on class names and element ids that have to match exactly across
        /// the markup written here and in the two row writers.
        /// </summary>
        public override void Execute()
        {
            Model.Title = Localizer.T(Html, "billing-invoices", "MyUnbilledAmount");
            // A missing hFlag falls back to false. When the flag is true, the breadcrumb trail is
            // built for the invoices index key instead of the unbilled items key, and the flag is
            // passed on to the breadcrumb builder.
            var billingBC = ViewBag.hFlag ?? false;
            var invoice = billingBC ? "InvoiceMyInvoicesIndex" : "InvoiceMyUnbilledInvoiceItems";
            Model.BredCrums = BillingBCManager.GetBC(invoice, billingBC);
            Model.Buttons = null;
            // With no UnbilledAmount in ViewBag, the banner shows 0. The value is written exactly
            // as supplied, with no number formatting.
            var unBilledAmount = ViewBag.UnbilledAmount ?? 0;
            // True only when the viewed user is the logged-in user. It controls the email button
            // here, and the script near the end reads it back to decide whether to load the email
            // form.
            var id = ViewBag.UserId == SessionObjects.ConditionLoginedUserId;
            // Typed dynamically from ViewBag. The loop below casts each element to IGrouping<int,
            // InvoiceDetailModel>, so any other element type fails at run time when the loop
            // reaches it.
            var groupedInvoices = ViewBag.GroupedInvoiceItems;

            WriteLiteral("\r\n\r\n");
            // A new GUID on every render gives the button a distinct identifier. The two class
            // names match the pdfcontent wrapper below and the rmvInPdf cells in the detail
            // tables, and the script's Common.SendEmail call passes the same pair.
            Write(GeneratePdfButtonHelper.GeneratePdfButton(Guid.NewGuid().ToString(), "pdfcontent", "rmvInPdf"));
            WriteLiteral("\r\n");
            // Users viewing their own unbilled items get no email button, because id is true in
            // that case.
            if (!id)
            {
                WriteLiteral("    <button data-placement=\"top\" class=\"btn btn-white popover2\" id=\"send-invoice-email\" onclick=\"OpenPopover()\" data-toggle=\"popover\" data-container=\"body\" type=\"button\" data-html=\"true\" href=\"javascript:void(0);\"><i class=\"fa fa-envelope\"></i></button>\r\n");
            }

            WriteLiteral("<div class=\"pdfcontent\">\r\n" +
                         "    <div class=\"row\">\r\n" +
                         "        <div class=\"col-sm-9\">\r\n" +
                         "        </div>\r\n" +
                         "        <div class=\"col-sm-3\">\r\n" +
                         "            <div style=\"background: #f4a460;\">\r\n" +
                         "                <p style=\"color: #fff; text-align: center; font-size:28px; line-height: 3;\"> Unbilled ");
            // The currency symbol sits directly against the amount with no space. For example, a
            // symbol of "$" and an amount of 125.5 render as "Unbilled $125.5".
            Write(SessionObjects.OwnerBillingCurrencySymbol);
            Write(unBilledAmount);
            WriteLiteral("</p>\r\n" +
                         "            </div>\r\n" +
                         "        </div>\r\n" +
                         "    </div>\r\n");

            // The header table is gated on Model.InvoiceDetails, but its body rows come from
            // groupedInvoices. These are two separate inputs, and both have to be populated for
            // rows to appear.
            if (Model.InvoiceDetails.Count > 0)
            {
                // Seven header cells in total: a blank cell above the expand toggles, then six
                // labelled columns in the same order WriteGroupRow fills them.
                WriteLiteral("        <div class=\"table-responsive m-t\">\r\n" +
                             "            <table class=\"table \">\r\n" +
                             "                <thead>\r\n" +
                             "                    <tr>\r\n" +
                             "                        <th>&nbsp;</th>\r\n" +
                             "                        <th style=\"width:30%\">");
                Write(Localizer.T(Html, "invoice-details", "OfferName"));
                WriteLiteral("</th>\r\n                        <th>");
                Write(Localizer.T(Html, "invoice-details", "Status"));
                WriteLiteral("</th>\r\n                        <th class=\"text-right\" style=\"width: 9%\">");
                Write(Localizer.T(Html, "invoice-details", "TotalPrice"));
                WriteLiteral("</th>\r\n                        <th class=\"text-right\">");
                Write(Localizer.T(Html, "invoice-details", "Discount"));
                WriteLiteral("</th>\r\n                        <th class=\"text-right\">");
                Write(Localizer.T(Html, "invoice-details", "TaxAmount"));
                WriteLiteral("</th>\r\n                        <th class=\"text-right\">");
                Write(Localizer.T(Html, "invoice-details", "NetPrice"));
                WriteLiteral("</th>\r\n" +
                             "                    </tr>\r\n" +
                             "                </thead>\r\n" +
                             "                <tbody>\r\n");

                // Groups are written in the order the ViewBag sequence yields them. The int key is
                // not shown anywhere on the page.
                foreach (IGrouping<int, InvoiceDetailModel> kpItem in groupedInvoices)
                {
                    WriteGroupRow(kpItem);
                }

                // The invoice-email-content container is written only inside this block. With no
                // items, the script's load call at the end finds no target to fill.
                WriteLiteral("                </tbody>\r\n" +
                             "            </table>\r\n" +
                             "        </div>\r\n" +
                             "        <!-- /table-responsive -->\r\n" +
                             "        <div id=\"invoice-email-content\">\r\n\r\n" +
                             "        </div>\r\n");
            }

            // A bool written through Write becomes "True" or "False". That is why the script
            // compares against the string 'False', which loads the email form only when someone
            // else's items are being viewed.
            WriteLiteral("</div>\r\n\r\n<script>\r\n    var sendInvoiceShow = '");
            Write(id);
            WriteLiteral("';\r\n" +
                         "    if (sendInvoiceShow === 'False') {\r\n" +
                         "        $('#invoice-email-content').html('').load(Common.MakeUrl('Invoice/SendInvoiceEmail?sendEmailToUserId='+");
            // UserId is written unquoted, so it becomes a JavaScript literal joined to the query
            // string. For example, 42 yields "...sendEmailToUserId=42".
            Write(ViewBag.UserId);
            WriteLiteral("));\r\n" +
                         "    }\r\n\r\n" +
                         "    $('#send-invoice-email').popover('hide');\r\n" +
                         "    $(document).click(function (e) {\r\n" +
                         "        if (typeof $(e.target).data('original-title') == 'undefined' &&\r\n" +
                         "            !$(e.target).parents().is('.popover.in') &&\r\n" +
                         "            $(e.target).closest('div.swal2-modal').length === 0 ||\r\n" +
                         "            $(e.target).is('.close')) {\r\n" +
                         "            $('#send-invoice-email').popover('hide');\r\n" +
                         "        }\r\n" +
                         "    });\r\n" +
                         "    function OpenPopover() {\r\n" +
                         "        $('#send-invoice-email').popover({\r\n" +
                         "            html: true,\r\n" +
                         "            title: '");
            // The localized heading lands inside a single-quoted JavaScript string, followed by a
            // close link. Clicking that link hides the popover through the document click handler,
            // because it matches the '.close' test.
            Write(Localizer.T(Html, "invoice-details", "EmailDetails"));
            WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>',\r\n\r\n" +
                         "            content: function() {\r\n" +
                         "                return $('#send-email-popup-content').html();\r\n" +
                         "            }\r\n" +
                         "        }).addClass('popover2').popover('show');\r\n" +
                         "    };\r\n" +
                         "    function SendInvoiceEmail() {\r\n" +
                         "        var emailSubject = $('.popover-content #email-subject').val();\r\n" +
                         "        var emailBody = $('.popover-content #email-body').val();\r\n" +
                         "        var userId = ");
            // Written unquoted as a JavaScript literal, in the same way as the query string value
            // above.
            Write(ViewBag.UserId);
            WriteLiteral(";\r\n" +
                         "        Common.SendEmail('pdfcontent', 'rmvInPdf', emailSubject, emailBody, userId);\r\n" +
                         "    }\r\n\r\n" +
                         "    $('.invoiceDetailsContent').hide();\r\n" +
                         "    function OnUnbilledGroupInvoiceClick(element) {\r\n" +
                         "        var isPrePlus = $(element).find(\"i\").hasClass(\"fa-plus\");\r\n" +
                         "        if (isPrePlus === true) {\r\n" +
                         "            $(element).find(\"i\").removeClass(\"fa-plus\").addClass(\"fa-minus\");\r\n" +
                         "            $(element).closest(\"tr\").next().show(\"slow\");\r\n" +
                         "        } else {\r\n" +
                         "            $(element).find(\"i\").removeClass(\"fa-minus\").addClass(\"fa-plus\");\r\n" +
                         "            $(element).closest(\"tr\").next().hide(\"slow\");\r\n" +
                         "        }\r\n" +
                         "    }\r\n" +
                         "</script>");
        }

        /// <summary>
        /// Writes two rows per group: a summary row with a plus/minus toggle, then a detail row
        /// with class invoiceDetailsContent, which the script hides on load. The toggle shows or
        /// hides closest("tr").next(), so the detail row must immediately follow its summary row.
        /// </summary>
        private void WriteGroupRow(IGrouping<int, InvoiceDetailModel> kpItem)
        {
            WriteLiteral("                    <tr>\r\n" +
                         "                        <td><a data-toggle=\"collapse\" data-parent=\"#accordion\" aria-expanded=\"false\" onclick=\"OnUnbilledGroupInvoiceClick(this);\"><i class=\"fa fa-plus\"></i></a></td>\r\n" +
                         "                        <td>\r\n" +
                         "                            <strong>\r\n");
            // The group's first item names the whole group. Manual items show their Description,
            // and all others show SourceItemName. The Contains check is case-sensitive.
            if (kpItem.First().InvoiceItemType.Contains("Manual"))
            {
                Write(kpItem.First().Description);
            }
            else
            {
                Write(kpItem.First().SourceItemName);
            }
            WriteLiteral("                            </strong>\r\n" +
                         "                        </td>\r\n" +
                         "                        <td>\r\n");

            // The status is shown as due, paid or cancelled only when every item agrees, compared
            // case-insensitively. Any mix falls through to partially paid. A null status on any
            // item matches none of the single labels.
            if (kpItem.All(a => (a.InvoiceItemStatus ?? "").ToLowerInvariant() == "due"))
            {
                // For example, items with statuses "Due" and "DUE" get the due badge, while "Due"
                // and "Paid" fall through to partially paid. All returns true for an empty
                // sequence, so an empty group would show as due.
                WriteLabel("label-danger", Localizer.T(Html, "billing-invoices", "due"));
            }
            else if (kpItem.All(a => (a.InvoiceItemStatus ?? "").ToLowerInvariant() == "paid"))
            {
                WriteLabel("label-primary", Localizer.T(Html, "billing-invoices", "paid"));
            }
            else if (kpItem.All(a => (a.InvoiceItemStatus ?? "").ToLowerInvariant() == "cancelled"))
            {
                WriteLabel("label-default", Localizer.T(Html, "billing-invoices", "cancelled"));
            }
            else
            {
                WriteLabel("label-info", Localizer.T(Html, "billing-invoices", "partiallypaid"));
            }

            WriteLiteral("                        </td>\r\n                        <td class=\"text-right\">");
            Write(SessionObjects.OwnerBillingCurrencySymbol);
            // Each column is a plain sum over the group's items. Discount is summed like the
            // others, so two items at 10 and 5 display "15 %".
            Write(kpItem.Sum(a => a.SubAmount));
            WriteLiteral("</td>\r\n                        <td class=\"text-right\">");
            Write(kpItem.Sum(a => a.Discount));
            WriteLiteral(" %</td>\r\n                        <td class=\"text-right\">");
            Write(SessionObjects.OwnerBillingCurrencySymbol);
            Write(kpItem.Sum(a => a.TaxAmount));
            WriteLiteral("</td>\r\n                        <td class=\"text-right\">");
            Write(SessionObjects.OwnerBillingCurrencySymbol);
            Write(kpItem.Sum(a => a.Amount));
            WriteLiteral("</td>\r\n                    </tr>\r\n");

            // This detail row holds the nested per-item table. The script hides every row with
            // this class when the page loads, until its toggle is clicked.
            WriteLiteral("                    <tr class=\"invoiceDetailsContent\">\r\n" +
                         "                        <td colspan=\"8\" width=\"100%\" >\r\n" +
                         "                            <div class=\"panel-collapse collapse in\" aria-expanded=\"true\" style=\"\">\r\n" +
                         "                                <div class=\"panel-body no-padding\">\r\n" +
                         "                                    <table class=\"table\">\r\n" +
                         "                                        <thead>\r\n" +
                         "                                        <tr>\r\n" +
                         "                                            <th style=\"width: 34.4%\">");
            Write(Localizer.T(Html, "invoice-details", "ItemDetails"));
            WriteLiteral("</th>\r\n                                            <th style=\"width: 9%\">");
            Write(Localizer.T(Html, "invoice-details", "Status"));
            WriteLiteral("</th>\r\n                                            <th class=\"text-right\" style=\"width:14.3%\">");
            Write(Localizer.T(Html, "invoice-details", "TotalPrice"));
            WriteLiteral("</th>\r\n                                            <th class=\"text-right\">");
            Write(Localizer.T(Html, "invoice-details", "Discount"));
            WriteLiteral("</th>\r\n                                            <th class=\"text-right\">");
            Write(Localizer.T(Html, "invoice-details", "TaxAmount"));
            WriteLiteral("</th>\r\n                                            <th class=\"text-right\">");
            Write(Localizer.T(Html, "invoice-details", "NetPrice"));
            // The Action column carries rmvInPdf, the same class name given to the PDF button
            // helper and to Common.SendEmail.
            WriteLiteral("</th>\r\n                                            <th class=\"text-right rmvInPdf\">");
            Write(Localizer.T(Html, "invoice-details", "Action"));
            WriteLiteral("</th>\r\n\r\n" +
                         "                                        </tr>\r\n" +
                         "                                        </thead>\r\n" +
                         "                                        <tbody>\r\n");

            // Items appear in the order the group enumerates them.
            foreach (var invoiceItem in kpItem)
            {
                WriteItemRow(invoiceItem);
            }

            WriteLiteral("                                        </tbody>\r\n" +
                         "                                    </table>\r\n" +
                         "                                </div>\r\n" +
                         "                            </div>\r\n" +
                         "                        </td>\r\n" +
                         "                    </tr>\r\n");
        }

        /// <summary>
        /// Writes one nested-table row per item: a bold name with a type suffix, a small subtitle,
        /// a status badge, a price breakdown, discount, tax, net amount and a Details button.
        /// </summary>
        private void WriteItemRow(InvoiceDetailModel invoiceItem)
        {
            WriteLiteral("                                            <tr>\r\n" +
                         "                                                <td>\r\n" +
                         "                                                    <div>\r\n" +
                         "                                                        <strong>\r\n");
            // Manual items show only their Description. For other items the suffix is chosen in a
            // fixed order: Promotional first, then Setup, then Advance Payment. A non-manual item
            // that is promotional and whose type contains "Setup" therefore shows Promotional.
            if (invoiceItem.InvoiceItemType.Contains("Manual"))
            {
                Write(invoiceItem.Description);
            }
            else
            {
                Write(invoiceItem.SourceItemName);
                if (invoiceItem.IsPromotional)
                {
                    WriteLiteral(" &nbsp;-&nbsp;\r\n");
                    Write(Localizer.T(Html, "invoice-details", "Promotional"));
                }
                else if (invoiceItem.InvoiceItemType.Contains("Setup"))
                {
                    WriteLiteral(" &nbsp;-&nbsp;\r\n");
                    Write(Localizer.T(Html, "invoice-details", "Setup"));
                }
                else
                {
                    WriteLiteral(" &nbsp;-&nbsp;\r\n");
                    Write(Localizer.T(Html, "invoice-details", "AdvancePayment"));
                }
            }
            WriteLiteral("                                                        </strong>\r\n" +
                         "                                                    </div>\r\n" +
                         "                                                    <small>\r\n");

            // The subtitle uses the same precedence as the suffix, and manual items get no
            // subtitle at all. Promotional and advance-payment items show their FromDate to ToDate
            // range, each date formatted by ToHCDateString(false).
            if (invoiceItem.IsPromotional)
            {
                Write(Localizer.T(Html, "invoice-details", "PromotionalPriceFor"));
                // Html.Raw keeps the non-breaking-space entities as markup, so Write does not
                // HTML-encode them.
                Write(Html.Raw("&nbsp;:&nbsp;"));
                Write(invoiceItem.FromDate.ToHCDateString(false));
                Write(Html.Raw("&nbsp;-&nbsp;"));
                Write(invoiceItem.ToDate.ToHCDateString(false));
            }
            else if (invoiceItem.InvoiceItemType.Contains("Setup"))
            {
                Write(Localizer.T(Html, "invoice-details", "SetupPrice"));
            }
            else if (!invoiceItem.InvoiceItemType.Contains("Manual"))
            {
                Write(Localizer.T(Html, "invoice-details", "AdvancePaymentFor"));
                Write(Html.Raw("&nbsp;:&nbsp;"));
                Write(invoiceItem.FromDate.ToHCDateString(false));
                Write(Html.Raw("&nbsp;-&nbsp;"));
                Write(invoiceItem.ToDate.ToHCDateString(false));
            }

            WriteLiteral("\r\n" +
                         "                                                    </small>\r\n" +
                         "                                                </td>\r\n" +
                         "                                                <td>\r\n");

            // A null or empty status leaves the cell blank. Known statuses are matched
            // case-insensitively, but the localization key is the item's own status text, so
            // "Paid" looks up "Paid". The group row, by contrast, always looks up the lowercase
            // keys. Any other status is written as plain text.
            if (!string.IsNullOrEmpty(invoiceItem.InvoiceItemStatus))
            {
                if (invoiceItem.InvoiceItemStatus.ToLowerInvariant() == "due")
                {
                    WriteLabel("label-danger", Localizer.T(Html, "billing-invoices", invoiceItem.InvoiceItemStatus));
                }
                else if (invoiceItem.InvoiceItemStatus.ToLowerInvariant() == "paid")
                {
                    WriteLabel("label-primary", Localizer.T(Html, "billing-invoices", invoiceItem.InvoiceItemStatus));
                }
                else if (invoiceItem.InvoiceItemStatus.ToLowerInvariant() == "cancelled")
                {
                    WriteLabel("label-default", Localizer.T(Html, "billing-invoices", invoiceItem.InvoiceItemStatus));
                }
                else
                {
                    Write(invoiceItem.InvoiceItemStatus);
                }
            }

            WriteLiteral("                                                </td>\r\n" +
                         "                                                <td class=\"text-right\">\r\n\r\n");

            // Manual items show only SubAmount. Other items show the stored values as Quantity x
            // UnitPrice = SubAmount, for example "3 x $10 = $30". The product is not recomputed
            // here, so the figure shown is whatever SubAmount holds.
            if (invoiceItem.InvoiceItemType.Contains("Manual"))
            {
                Write(SessionObjects.OwnerBillingCurrencySymbol);
                Write(invoiceItem.SubAmount);
            }
            else
            {
                Write(invoiceItem.Quantity);
                WriteLiteral(" <span>x ");
                Write(SessionObjects.OwnerBillingCurrencySymbol);
                Write(invoiceItem.UnitPrice);
                WriteLiteral(" = ");
                Write(SessionObjects.OwnerBillingCurrencySymbol);
                Write(invoiceItem.SubAmount);
                WriteLiteral("</span>\r\n");
            }

            WriteLiteral("                                                </td>\r\n\r\n" +
                         "                                                <td class=\"text-right\">");
            Write(invoiceItem.Discount);
            WriteLiteral(" %</td>\r\n                                                <td class=\"text-right\">");
            Write(SessionObjects.OwnerBillingCurrencySymbol);
            Write(invoiceItem.TaxAmount);
            WriteLiteral("</td>\r\n                                                <td class=\"text-right\">");
            Write(SessionObjects.OwnerBillingCurrencySymbol);
            Write(invoiceItem.Amount);
            WriteLiteral("</td>\r\n" +
                         "                                                <td class=\"text-right rmvInPdf\">\r\n" +
                         "                                                    <button class=\"btn-white btn btn-xs\" name=\"btnItemDetails\" onclick=\"Invoice.ItemDetails(this, ");
            Write(ViewBag.UserId);
            WriteLiteral(", ");
            Write(invoiceItem.InvoiceItemId);
            WriteLiteral(");\">");
            Write(Localizer.T(Html, "invoice-details", "btnDetails"));
            WriteLiteral("</button>\r\n" +
                         "                                                </td>\r\n" +
                         "                                            </tr>\r\n");
        }

        /// <summary>
        /// Writes a badge span. labelClass goes through WriteLiteral, so it is inserted as-is,
        /// while text goes through Write. Every caller in this class passes one of four fixed label
        /// class names.
        /// </summary>
        private void WriteLabel(string labelClass, object text)
        {
            WriteLiteral("<span class=\"label " + labelClass + "\">");
            Write(text);
            WriteLiteral("</span>\r\n");
        }
    }
}
