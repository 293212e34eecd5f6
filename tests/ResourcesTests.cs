/*
 * Checks the resources screens: listing by resource type, the selling checkbox, base OS types,
 * selling resources as add-ons to a sold plan, and refusing to delete a system resource.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class ResourcesTests : PanelTest
    {
        public ResourcesTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ResourcesAreListedByType()
        {
            Assert.Contains("AddOnGridContainer", Get("Resources/Index"));
            Assert.Contains("Disk Space (MB)", Get("Resources/ListResources?resourceType=global"));
            Assert.Contains("Websites", Get("Resources/ListResources?resourceType=webserver"));
        }

        [Fact]
        public void ResourceIsTickedForSelling()
        {
            // The expected markup has no space between the value and name attributes, so the text
            // must match exactly.
            Assert.Contains("<input value='2'name='addons' type='checkbox'>", Get("Resources/ListResources?resourceType=global"));
        }

        [Fact]
        public void BaseOsTypesAreListed()
        {
            Assert.Contains("Ubuntu Linux", Get("Resources/BaseOsTypes"));
        }

        [Fact]
        public void ResourcesAreSoldAsAddOns()
        {
            var screen = Get("Resources/Index");
            Assert.Contains("AddOn.SellResources(this)", screen);
            Assert.Contains("href=\"/AddOn\"", screen);
            Assert.Contains("DNS Zones", Get("Resources/SellResources?addons=3"));
            // Add-on rows bind under Model.AddOns[n], and a blank quantity is refused with
            // ErrorCode 1. A quantity of 2 for resource 3 on sold plan 1 then shows DNS Zones on
            // the add-on page.
            Assert.Contains("\"ErrorCode\":1", Post("Resources/SellAddOn", new Dictionary<string, string> { { "Model.SoldPlanId", "1" }, { "Model.AddOns[0].ResourceId", "3" }, { "Model.AddOns[0].Quantity", "" } }));
            Post("Resources/SellAddOn", new Dictionary<string, string> { { "Model.SoldPlanId", "1" }, { "Model.AddOns[0].ResourceId", "3" }, { "Model.AddOns[0].Quantity", "2" } });
            Assert.Contains("DNS Zones", Get("AddOn"));
        }

        [Fact]
        public void SystemResourceIsNotDeleted()
        {
            // Resource 1 is not a custom resource, so its deletion is refused.
            Assert.Contains("OnlyCustomResourcesDelete", Post("Resources/DeleteResource", new Dictionary<string, string> { { "id", "1" } }));
        }
    }
}
