/*
 * Drives the sold-plan screens of the running panel through HTTP requests and checks the returned
 * markup or JSON text for expected strings. Every test goes through the inherited Get and Post
 * helpers against the shared PanelFixture. Data changed by one test, such as a deleted or switched
 * sold plan, therefore stays in place for later requests on the same panel. A JSON action counts
 * as successful when its ErrorDescription is empty, and a refusal shows up as an error name in the
 * body.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class SoldPlanTests : PanelTest
    {
        public SoldPlanTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void SoldPlansAreListedAndOneIsDeleted()
        {
            Assert.Contains("Business Hosting", Get("SoldPlan/ListSoldPlans"));
            // The listing is fetched again after the delete, so the absence is checked against
            // fresh output rather than the earlier response.
            Assert.Contains("\"ErrorDescription\":\"\"", Post("SoldPlan/DeleteSoldPlan", new Dictionary<string, string> { { "id", "3" } }));
            Assert.DoesNotContain("Business Hosting", Get("SoldPlan/ListSoldPlans"));
        }

        [Fact]
        public void PlanIsSoldToAUser()
        {
            Assert.Contains("frmSellPlan", Get("SoldPlan/AddSoldPlan?planId=5"));
            // The reply of the save is not asserted; the sale is checked only through the listing
            // filtered by planId 5.
            Post("SoldPlan/SaveSoldPlan", new Dictionary<string, string> { { "PlanId", "5" }, { "UserName", "jclient" }, { "Quantity", "1" }, { "BillingDetails.SetupDiscount", "0" }, { "BillingDetails.RecurringDiscount", "0" } });
            Assert.Contains("Premium Hosting", Get("SoldPlan/ListSoldPlans?planId=5"));
        }

        [Fact]
        public void PlanIsNotSoldToAnUnknownUser()
        {
            Assert.Contains("UserNotFound", Post("SoldPlan/SaveSoldPlan", new Dictionary<string, string> { { "PlanId", "1" }, { "UserName", "nobody" }, { "Quantity", "1" } }));
        }

        [Fact]
        public void SoldPlansBillingIsEdited()
        {
            Assert.Contains("jclient", Get("SoldPlan/EditSoldPlan/1"));
            // The discount is posted as 7.5 and read back from the edit page, so the value must
            // come back with the same digits.
            Assert.Contains("Billing details saved", Post("SoldPlan/UpdateSoldPlansBillingDetails", new Dictionary<string, string> { { "SoldPlanId", "1" }, { "BillingDetails.RecurringDiscount", "7.5" }, { "NextInvoiceDate", "2027-01-01" } }));
            Assert.Contains("7.5", Get("SoldPlan/EditSoldPlan/1"));
        }

        [Fact]
        public void SoldPlanIsSwitchedToAnotherPlan()
        {
            Assert.Contains("SoldPlan.SwitchPlans(this);", Get("SoldPlan/ListSoldPlans"));
            Assert.Contains("SwitchPlan.SwitchPlan('5','4');", Get("SoldPlan/SwitchPlans?soldPlanId=4"));
            Assert.Contains("\"ErrorDescription\":\"\"", Post("SoldPlan/SwitchPlan", new Dictionary<string, string> { { "planId", "5" }, { "soldPlanId", "4" } }));
            Assert.Contains("Premium Hosting (2026-11-20)", Get("SoldPlan/ListSoldPlans"));
            // The exact cell markup, including the spaces inside the class attribute, must match
            // character for character.
            Assert.Contains("data-displayname=\"Basic Hosting\">Basic Hosting</td><td class=\" hidden-xs text-center\">$1.00<", Get("Plan/ListPlans"));
            // Once sold plan 4 is on plan 5, the switch dialog for it offers plan 1 instead of
            // plan 5.
            Assert.Contains("SwitchPlan.SwitchPlan('1','4');", Get("SoldPlan/SwitchPlans?soldPlanId=4"));
        }

        [Fact]
        public void SellPlanRowsShowThePlansPrices()
        {
            // The partial is requested directly by planId, without going through the add page
            // first.
            var rows = Get("SoldPlan/SellPlan_Partial?planId=1");
            Assert.Contains("SellPlanModel.Quantity", rows);
            Assert.Contains("9.99", rows);
        }
    }
}
