using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class PurchasedPlanTests : PanelTest
    {
        public PurchasedPlanTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void PurchasedPlansAreListed()
        {
            Assert.Contains("SoldPlanGridContainer", Get("PurchasedPlan/Index"));
            Assert.Contains("Reseller Starter", Get("PurchasedPlan/ListPurchasedPlans"));
        }

        [Fact]
        public void PurchasedPlanShowsItsDetails()
        {
            var details = Get("PurchasedPlan/PurchasePlanDetails/2");
            Assert.Contains("Provider plan for resellers", details);
            Assert.Contains("50", details);
        }

        [Fact]
        public void PlanIsPurchasedFromTheBalance()
        {
            Assert.Contains("'color: green'>100<", Get("PurchasedPlan/PurchaseAPlanDetails?planId=3"));
            Assert.Contains("ShowMainStatusMsg(1", Post("PurchasedPlan/PurchasePlan", new Dictionary<string, string> { { "PlanId", "3" }, { "Quantity", "1" }, { "ItemRecurringDurations", "3" } }));
            Assert.Contains("'color: green'>52<", Get("PurchasedPlan/PurchaseAPlanDetails?planId=3"));
        }

        [Fact]
        public void PlanPurchaseBeyondTheLimitIsRefused()
        {
            Assert.Contains("InsufficientBalance", Post("PurchasedPlan/PurchasePlan", new Dictionary<string, string> { { "PlanId", "3" }, { "Quantity", "50" }, { "ItemRecurringDurations", "3" } }));
        }
    }
}
