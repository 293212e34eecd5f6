/*
 * Checks the invoice screens: issued and received invoice lists, invoice and item details, and
 * unbilled charges, including cancelling a charge. CancelInvoiceItem takes both the invoice item
 * id and the source item id. The unbilled totals are then read again to see the effect. The last
 * test also checks what a reseller sees after the host has cancelled a charge of one of its
 * customers.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class InvoiceTests : PanelTest
    {
        public InvoiceTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void IssuedInvoicesAreListed()
        {
            Assert.Contains("INV-1001", Get("Invoice/InvoicesListIndex"));
        }

        [Fact]
        public void ReceivedInvoicesAreListed()
        {
            Assert.Contains("INV-1002", Get("Invoice/MyInvoicesIndex"));
        }

        [Fact]
        public void InvoiceDetailsShowTheItems()
        {
            var page = Get("Invoice/InvoiceDetails?invoiceId=1");
            Assert.Contains("Business Mail plan", page);
            // The PDF button prints the block of the wrapper's class, without its rmvInPdf parts.
            Assert.Contains("class=\"pdfcontent\"", page);
            // The invoice number and the two class names are HTML-encoded inside the onclick
            // attribute, so the quotes appear as &#39;.
            Assert.Contains("Common.GeneratePDF(&#39;INV-1001&#39;, &#39;pdfcontent&#39;, &#39;rmvInPdf&#39;)", page);
            // The e-mail button's popover is filled from the form the script loads into this host.
            Assert.Contains("<div id=\"invoice-email-content\">", page);
        }

        [Fact]
        public void InvoiceWithAnItemOfNoStatusIsShown()
        {
            Assert.Contains("Support travel", Get("Invoice/InvoiceDetails?invoiceId=2"));
        }

        [Fact]
        public void ItemDetailsShowTheTaxesCharged()
        {
            // The details for item 11 list the taxes applied to it.
            Assert.Contains("Ontario HST", Get("Invoice/GetInvoiceItemDetails?invoiceItemId=11"));
        }

        [Fact]
        public void UnbilledChargesAreListedByCustomer()
        {
            // Only the cents, .30, are matched, so any unbilled total ending in .30 passes.
            Assert.Contains(".30", Get("Invoice/UnbilledUsersIndex"));
            Assert.Contains("Extra storage add-on", Get("Invoice/UnbilledInvoiceItems?userId=2"));
            Assert.Contains("MyUnbilledAmount", Get("Invoice/MyUnbilledInvoiceItems"));
        }

        [Fact]
        public void CancelledChargeLeavesTheUnbilledSum()
        {
            Assert.Contains("\"ErrorCode\":0", Post("Invoice/CancelInvoiceItem", new Dictionary<string, string> { { "invoiceItemId", "12" }, { "sourceItemId", "6" } }));
            // After item 12 is cancelled, the unbilled list still shows 11.30.
            Assert.Contains("11.30", Get("Invoice/UnbilledUsersList"));
        }

        [Fact]
        public void UnknownInvoiceIsNotFound()
        {
            // The request passes HttpStatusCode.NotFound, and the page body is not checked.
            Get("Invoice/InvoiceDetails?invoiceId=999", System.Net.HttpStatusCode.NotFound);
        }

        [Fact]
        public void HostSeesAndCancelsTheUnbilledChargesOfItsResellersCustomers()
        {
            Assert.Contains("client1", Get("Invoice/UnbilledUsersList"));
            Assert.Contains("SSL add-on", Get("Invoice/UnbilledInvoiceItems?userId=3"));
            // The host cancels item 14, which belongs to user 3, a customer under a reseller.
            Assert.Contains("\"ErrorCode\":0", PostForm("Invoice/CancelInvoiceItem", "invoiceItemId", "14", "sourceItemId", "8"));
            SignedInAs("2", () =>
            {
                var list = Get("Invoice/UnbilledUsersList");
                // As user 2, the unbilled list shows $4.00 and leaves out the reseller's own row.
                Assert.Contains("$4.00", list);
                Assert.DoesNotContain("data-username=\"reseller1\"", list);
            });
        }
    }
}
