/*
 * Renders a panel that lists a user's invoices as a three-column table: invoice number, a
 * localized and colour-coded status label, and the net amount with its currency. Execute writes
 * the markup top to bottom. For each invoice it lowercases the status, picks a label class from
 * it, and passes both to WriteStatusCell to write the status cell. A null or empty invoice list
 * gives a single row with a localized message instead. The footer "View all" button appears only
 * when there are invoices, and its onclick carries the user id taken from ViewBag.
 */
namespace ASP
{
    using System;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Invoice;

    public class _Page_Views_Report_RecentUserInvoices_cshtml : System.Web.Mvc.WebViewPage<InvoicesListModel>
    {
        /// <summary>
        /// The two indents only change the whitespace written before a status cell;
        /// NestedStatusIndent is four spaces deeper.
        /// </summary>
        private const string StatusIndent = "                                ";
        private const string NestedStatusIndent = "                                    ";

        public _Page_Views_Report_RecentUserInvoices_cshtml()
        {
        }

        public override void Execute()
        {
            WriteLiteral("\r\n");
            // A missing ViewBag.UserId becomes 0, so the footer onclick always gets a user id
            // argument.
            object userId = ViewBag.UserId ?? 0;
            string cssClass = "";
            // The empty initial value is overwritten, so the wrapper div always gets the col-lg-4
            // class.
            cssClass = "col-lg-4";

            WriteLiteral("\r\n\r\n<div");
            WriteAttribute("class", Tuple.Create(" class=\"", 190), Tuple.Create("\"", 213),
                Tuple.Create(Tuple.Create("", 198), Tuple.Create<object, int>(cssClass, 198), false));
            WriteLiteral(">\r\n    <div class=\"ibox float-e-margins\"> \r\n        <div class=\"ibox-title\">\r\n            <h5>");
            Write(Html.T("billing-stats", "CustomerInvoices"));
            WriteLiteral("</h5>\r\n        </div>\r\n        <div class=\"ibox-content\" style=\"min-height: 315px;\">\r\n            <table class=\"table margin bottom\">\r\n                <thead>\r\n                    <tr>\r\n                        \r\n                        <th>");
            Write(Html.T("billing-stats", "INVNo"));
            WriteLiteral("</th>\r\n                        <th>");
            Write(Html.T("billing-invoices", "Status"));
            WriteLiteral("</th>\r\n                        <th class=\"text-right\">");
            Write(Html.T("billing-stats", "Amount"));
            WriteLiteral("</th>\r\n                    </tr>\r\n                </thead>\r\n                <tbody>\r\n");

            // A null list and an empty list both take the else branch, and Count is never read on
            // null.
            if (Model.Invoices != null && Model.Invoices.Count > 0)
            {
                foreach (var item in Model.Invoices)
                {
                    WriteLiteral("                            <tr>\r\n                                \r\n                                <td>");
                    Write(item.InvoiceId);
                    WriteLiteral("</td>\r\n");

                    string status = item.InvoiceStatus;
                    // Lowercasing makes the match case-insensitive. For example, "PartiallyPaid"
                    // becomes "partiallypaid" and gets label-warning. The original text, not the
                    // lowercased one, is passed on as the translation key.
                    string normalizedStatus = String.IsNullOrEmpty(status) ? "" : status.ToLowerInvariant();
                    if (normalizedStatus == "due")
                    {
                        WriteStatusCell(StatusIndent, "label label-danger", status);
                    }
                    else if (normalizedStatus == "paid")
                    {
                        WriteStatusCell(StatusIndent, "label label-primary", status);
                    }
                    else if (normalizedStatus == "partiallypaid")
                    {
                        WriteStatusCell(NestedStatusIndent, "label label-warning", status);
                    }
                    else if (normalizedStatus == "chargedback")
                    {
                        WriteStatusCell(NestedStatusIndent, "label label-warning", status);
                    }
                    else if (normalizedStatus == "cancelled")
                    {
                        WriteStatusCell(NestedStatusIndent, "label label-inverse", status);
                    }
                    else
                    {
                        // An unknown or empty status gets a bare "label" span with a null status,
                        // so the cell is written but shows no text.
                        WriteStatusCell(StatusIndent, "label", null);
                    }

                    WriteLiteral("                                <td class=\"text-navy text-right\"> <i class=\"fa\"></i>");
                    Write(item.NetTotalAmountWithCurrency);
                    WriteLiteral("</td>\r\n                            </tr>\r\n");
                }
            }
            else
            {
                // The colspan of 3 makes the message span all three header columns.
                WriteLiteral("                        <tr>\r\n                            <td colspan=\"3\">");
                Write(Html.T("billing-stats", "NoInvoiceGeneratedYet"));
                WriteLiteral("</td>\r\n                        </tr>\r\n");
            }

            WriteLiteral("\r\n                </tbody>\r\n                <tfoot>\r\n");
            // This repeats the tbody condition, so the "View all" button shows only when rows were
            // listed.
            if (Model.Invoices != null && Model.Invoices.Count > 0)
            {
                WriteLiteral("                        <tr>\r\n                            <td class=\"text-right\" colspan=\"5\">\r\n                                <a class=\"btn btn-xs btn-primary\"");
                // The pieces join into a single call. With a userId of 42 it yields
                // onclick="Invoice.InvoicetoUser(this, 42, 2 , 6 , 'Sales','Flag=All');". Only
                // userId varies; the other pieces are fixed text.
                WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3983), Tuple.Create("\"", 4058),
                    Tuple.Create(Tuple.Create("", 3993), Tuple.Create("Invoice.InvoicetoUser(this,", 3993), true),
                    Tuple.Create(Tuple.Create(" ", 4020), Tuple.Create<object, int>(userId, 4021), false),
                    Tuple.Create(Tuple.Create("", 4028), Tuple.Create(",", 4028), true),
                    Tuple.Create(Tuple.Create(" ", 4029), Tuple.Create("2", 4030), true),
                    Tuple.Create(Tuple.Create(" ", 4031), Tuple.Create(",", 4032), true),
                    Tuple.Create(Tuple.Create(" ", 4033), Tuple.Create("6", 4034), true),
                    Tuple.Create(Tuple.Create(" ", 4035), Tuple.Create(",", 4036), true),
                    Tuple.Create(Tuple.Create(" ", 4037), Tuple.Create("'Sales','Flag=All');", 4038), true));
                WriteLiteral(">\r\n                                    <i class=\"fa fa-list-ul\"></i>\r\n                                    ");
                Write(Html.T("billing-stats", "ViewAll"));
                WriteLiteral("\r\n                                </a>\r\n                            </td>\r\n                        </tr>\r\n");
            }
            WriteLiteral("                </tfoot>\r\n            </table>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n\r\n");
        }

        /// <summary>
        /// Writes one status cell. The indent and labelClass go out through WriteLiteral unencoded,
        /// and the callers above pass only constant strings for them. A non-null status is looked
        /// up through Html.T in the "billing-invoices" group, using the status itself as the key. A
        /// null status leaves the span empty, but the closing tags are still written so the row
        /// stays well-formed.
        /// </summary>
        private void WriteStatusCell(string indent, string labelClass, string status)
        {
            WriteLiteral(indent + "<td ><span class=\"" + labelClass + "\">");
            if (status != null)
            {
                Write(Html.T("billing-invoices", status));
            }
            WriteLiteral("</span></td>\r\n");
        }
    }
}
