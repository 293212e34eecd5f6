/*
 * Exercises the plan screens end to end: listing plans, deleting an unsold plan, copying a plan
 * and saving the copy with a new resource set, refusing a nameless save or the delete of a sold
 * plan, importing an owner's plans for a reseller, and rendering the details and edit dialogs.
 * Results are read from the returned HTML or JSON text, and a blank ErrorDescription in the JSON
 * marks success. The ids of new rows are scraped from the list markup with regular expressions so
 * that later calls can target them.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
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
            // Plan 4 (Legacy Hosting) is expected to have no sales, so the delete succeeds and the
            // next listing no longer shows it.
            Assert.Contains("\"ErrorDescription\":\"\"", Post("Plan/DeletePlan", new Dictionary<string, string> { { "id", "4" } }));
            Assert.DoesNotContain("Legacy Hosting", Get("Plan/ListPlans"));
        }

        [Fact]
        public void PlanIsCopiedAndTheCopyEdited()
        {
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("Plan/CopyPlan", "id", "1"));
            // The copy's id is read from the data-planid attribute of the list row whose display
            // name is the copy's default name, because CopyPlan's answer is only checked for an
            // empty error.
            var id = Regex.Match(Get("Plan/ListPlans"), "data-planid=\"(\\d+)\" data-displayname=\"Copy of Basic Hosting\"").Groups[1].Value;
            var form = Get("Plan/EditPlan/" + id);
            Assert.Contains("Starter web hosting plan", form);
            // Before editing, the copy must carry the source plan's description and its resource 1
            // quantity of 5.
            Assert.Contains("data-resid=\"1\" class=\" form-control\" id=\"Qty\" name=\"Qty\" value=\"5\"", form);
            // The dialog's Save posts the resource panel's rows as the plan's resources (Plan.PostedResources): 0 excluded, -1 unlimited.
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("Plan/SavePlan", "PlanId", id, "DisplayName", "Basic Hosting EU", "Description", "Starter plan in Europe", "IsAvailable", "false",
                "Resources[0].ResourceId", "1", "Resources[0].IsComposite", "false", "Resources[0].Quantity", "7", "Resources[0].ProviderName", "",
                "Resources[1].ResourceId", "2", "Resources[1].IsComposite", "false", "Resources[1].Quantity", "-1", "Resources[1].ProviderName", "",
                "Resources[2].ResourceId", "3", "Resources[2].IsComposite", "false", "Resources[2].Quantity", "0", "Resources[2].ProviderName", "",
                "Resources[3].ResourceId", "1", "Resources[3].IsComposite", "true", "Resources[3].Quantity", "2", "Resources[3].ProviderName", ""));
            var list = Get("Plan/ListPlans");
            Assert.Contains("Basic Hosting EU", list);
            Assert.DoesNotContain("Copy of Basic Hosting", list);
            // Whitespace runs are collapsed to single spaces so the table-cell assertions below
            // don't depend on the view's line breaks and indentation.
            var details = Regex.Replace(Get("Plan/PlanDetails/" + id), "\\s+", " ");
            Assert.Contains("/Content/images/IIS.png", details);
            Assert.Contains("Websites </td> <td> 7 </td>", details);
            Assert.Contains("Disk Space (MB) </td> <td> Unlimited </td>", details);
            Assert.Contains("Web Starter Pack </td> <td> 2 </td>", details);
            // Resource 3 was saved with quantity 0, which by the rule above excludes it, so its
            // row must not appear.
            Assert.DoesNotContain("DNS Zones </td>", details);
            // The edit dialog must now show the saved quantity 7, so the save changed the stored
            // resource and not only the details view.
            Assert.Contains("data-resid=\"1\" class=\" form-control\" id=\"Qty\" name=\"Qty\" value=\"7\"", Get("Plan/EditPlan/" + id));
        }

        [Fact]
        public void PlanWithoutNameIsNotSaved()
        {
            Assert.Contains("EnterPlanName", PostForm("Plan/SavePlan", "PlanId", "5", "DisplayName", "", "Description", "x", "IsAvailable", "true", "Resources[0].ResourceId", "1", "Resources[0].Quantity", "3"));
            // The rejected save must leave plan 5 unchanged: its Websites row still reads
            // Unlimited, not the posted 3.
            Assert.Contains("Websites </td> <td> Unlimited </td>", Regex.Replace(Get("Plan/PlanDetails/5"), "\\s+", " "));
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
            // The import runs inside a session for user 2, whose import list must offer plan 5 but
            // not Reseller Starter.
            SignedInAs("2", () =>
            {
                var list = Get("Plan/ImportPlans");
                Assert.Contains("<input value='5'name='plans' type='checkbox'>", list);
                Assert.DoesNotContain("Reseller Starter", list);
                // Posting with no plans ticked must return the prompt text instead of a JSON
                // success.
                Assert.Contains("Tick the plans to import", PostForm("Plan/ImportPlans"));
                Assert.Contains("\"ErrorDescription\":\"\"", PostForm("Plan/ImportPlans", "plans", "5"));
                var plans = Get("Plan/ListPlans");
                Assert.Contains("Premium Hosting", plans);
                // After plan 5 is imported, the reseller's list shows Premium Hosting, while Basic
                // Hosting, which was not offered or ticked, stays absent.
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
        public void EditDialogShowsThePlansResources()
        {
            Assert.Contains("onclick=\"Plan.EditPlan(this);\"", Get("Plan/ListPlans"));
            var form = Get("Plan/EditPlan/2");
            Assert.Contains("<div id=\"planrescontainer\">", form);
            Assert.Contains("<input id=\"dnsserver1\" type=\"checkbox\" checked class=\"res-selected\"", form);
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
