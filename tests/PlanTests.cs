using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class PlanTests : PanelTest
    {
        public PlanTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void PlansAreListedAndAnUnsoldPlanIsDeleted()
        {
            Assert.Contains("Basic Hosting", Get("Plan/ListPlans"));
            Assert.Contains("Legacy Hosting", Get("Plan/ListPlans"));
            Assert.Contains("\"ErrorDescription\":\"\"", Post("Plan/DeletePlan", new Dictionary<string, string> { { "id", "4" } }));
            Assert.DoesNotContain("Legacy Hosting", Get("Plan/ListPlans"));
        }

        [Fact]
        public void PlanIsCopiedAndTheCopyEdited()
        {
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("Plan/CopyPlan", "id", "1"));
            var id = System.Text.RegularExpressions.Regex.Match(Get("Plan/ListPlans"), "data-planid=\"(\\d+)\" data-displayname=\"Copy of Basic Hosting\"").Groups[1].Value;
            Assert.Contains("Starter web hosting plan", Get("Plan/EditPlan/" + id));
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("Plan/SavePlan", "PlanId", id, "DisplayName", "Basic Hosting EU", "Description", "Starter plan in Europe", "IsAvailable", "false"));
            var list = Get("Plan/ListPlans");
            Assert.Contains("Basic Hosting EU", list);
            Assert.DoesNotContain("Copy of Basic Hosting", list);
        }

        [Fact]
        public void PlanWithoutNameIsNotSaved()
        {
            Assert.Contains("EnterPlanName", PostForm("Plan/SavePlan", "PlanId", "5", "DisplayName", "", "Description", "x", "IsAvailable", "true"));
        }

        [Fact]
        public void SoldPlanIsNotDeleted()
        {
            Assert.Contains("PlanIsSold", Post("Plan/DeletePlan", new Dictionary<string, string> { { "id", "1" } }));
        }

        [Fact]
        public void TickedPlansOfTheOwnerAreImportedAsTheResellersOwn()
        {
            Assert.Contains("href=\"/Plan/Index\"", Get(""));
            Assert.Contains("Plan.ImportPlans(this);", Get("Plan/Index"));
            SignedInAs("2", () =>
            {
                var list = Get("Plan/ImportPlans");
                Assert.Contains("<input value='5'name='plans' type='checkbox'>", list);
                Assert.DoesNotContain("Reseller Starter", list);
                Assert.Contains("Tick the plans to import", PostForm("Plan/ImportPlans"));
                Assert.Contains("\"ErrorDescription\":\"\"", PostForm("Plan/ImportPlans", "plans", "5"));
                var plans = Get("Plan/ListPlans");
                Assert.Contains("Premium Hosting", plans);
                Assert.DoesNotContain("Basic Hosting", plans);
            });
        }

        [Fact]
        public void PlanDetailsShowResourcesAndSoldPrices()
        {
            var details = Get("Plan/PlanDetails/1?type=sold&soldPlanId=1");
            Assert.Contains("Starter web hosting plan", details);
            Assert.Contains("Web Starter Pack", details);
            Assert.Contains("$9.99", details);
            Assert.Contains("10%", details);
        }

        [Fact]
        public void PlanResourcesShowTheCatalogWithThePlansQuantities()
        {
            var form = Get("Plan/PlanResources?planId=2");
            Assert.Contains("DNS Zones", form);
            Assert.Contains("data-resid=\"3\" class=\" form-control\" id=\"Qty\" name=\"Qty\" value=\"10\"", form);
        }

        [Fact]
        public void AmazonPlanResourcesShowTheResourceRows()
        {
            var form = Get("Plan/AmazonPlanResources?planId=1");
            Assert.Contains("composite2", form);
            Assert.Contains("Backup Slots", form);
        }
    }
}
