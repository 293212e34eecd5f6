/*
 * Checks the IaaS bucket configuration screens and the billing totals built from bucket usage, per
 * user, per machine and per reseller. Each test runs as one sequence, so a later request sees what
 * an earlier one stored. One saves a bucket and then lists it. Another generates a manual invoice
 * and reads it back through the Invoice screens.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class IaasTests : PanelTest
    {
        public IaasTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void BucketScreenListsTheBuckets()
        {
            Assert.Contains("seed-billing-bucket", Get("Iaas/IaasBucketConfigIndex"));
        }

        [Fact]
        public void SavedBucketIsListedWithItsFileName()
        {
            Assert.Contains("iaasbucketconfig", Get("Iaas/AddIaasBucketConfig"));
            Assert.Contains("BucketConfigSaved", Post("Iaas/SaveIaasBucketConfig", new Dictionary<string, string> { { "BucketName", "added-bucket" }, { "AccountId", "555" }, { "AccessId", "AKIA1" }, { "SecretKey", "s1" }, { "FileNameWithOutAccountId", "report.csv" } }));
            var list = Get("Iaas/ListIaasBucketConfigs");
            Assert.Contains("added-bucket", list);
            // The listed file name is the account id joined to FileNameWithOutAccountId with a
            // hyphen: 555 and report.csv give 555-report.csv.
            Assert.Contains("555-report.csv", list);
        }

        [Fact]
        public void BucketWithoutKeysIsRefused()
        {
            // Empty AccessId and SecretKey values leave the form asking for details, with the
            // EnterBucketDetails message.
            Assert.Contains("EnterBucketDetails", Post("Iaas/SaveIaasBucketConfig", new Dictionary<string, string> { { "BucketName", "b" }, { "AccountId", "1" }, { "AccessId", "" }, { "SecretKey", "" } }));
        }

        [Fact]
        public void BillingIsSummedPerUserAndPerMachine()
        {
            Assert.Contains("25.75", Get("Iaas/ListAllUsersIaasBucketBillingIndex"));
            Assert.Contains("22.50", Get("Iaas/ListUserBucketBillingIndex?OwnerName=Client%20Two&UserName=client2"));
            Assert.Contains("12.50", Get("Iaas/ListVmBillingDetailIndex?UserName=client2&ItemName=seed-vm-01"));
        }

        [Fact]
        public void ManualInvoiceAddsTheMargin()
        {
            // Before any margin is added, this user's total is 25.75.
            Assert.Contains("25.75", Get("Iaas/ListGenerateManualInvoice?OwnerName=Client%20Two&UserName=client2"));
            Assert.Contains("InvoiceGenerated", Post("Iaas/IaasManualInvoice", new Dictionary<string, string> { { "UserName", "client2" }, { "OwnerName", "Client Two" }, { "ItemDescription", "Cloud usage" }, { "MarginRate", "10" } }));
            var list = Get("Invoice/InvoicesList?UserId=4");
            // A margin rate of 10 gives 25.75 × 1.10 = 28.325, which is shown as 28.33.
            Assert.Contains("28.33", list);
            // The invoice id is taken from the data-invoiceid attribute on the same line as the
            // 28.33 amount. If the markup puts them on separate lines, the match is empty and the
            // details request carries no id.
            var details = Get("Invoice/InvoiceDetails?invoiceId=" + System.Text.RegularExpressions.Regex.Match(list, "data-invoiceid=\"(\\d+)\"[^\\n]*28\\.33").Groups[1].Value);
            Assert.Contains("Client Two", details);
            Assert.Contains("Host Admin", details);
            Assert.Matches("INV-\\d+", details);
        }

        [Fact]
        public void ResellerSeesTheBillingOfItsUsersOnly()
        {
            Assert.Contains("Client One", Get("Iaas/ListAllUsersIaasBucketBilling"));
            // The block runs as user 2, whose billing list holds only its own users.
            SignedInAs("2", () =>
            {
                var list = Get("Iaas/ListAllUsersIaasBucketBilling");
                Assert.Contains("$13.30", list);
                Assert.DoesNotContain("Client Two", list);
                Assert.Contains("9.20", Get("Iaas/ListVmBillingDetail?UserName=client1&ItemName=client1-vm-01"));
                Assert.DoesNotContain("12.50", Get("Iaas/ListVmBillingDetail?UserName=client2&ItemName=seed-vm-01"));
            });
        }
    }
}
