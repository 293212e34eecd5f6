/*
 * Exercises the add-on screens through HTTP calls made by the shared test base: sold add-ons are
 * listed, edited and deleted, and custom resources are created, renamed and checked for a name.
 * Each test reads a page, posts a change and reads again to see that the change took effect. An
 * empty ErrorDescription in the JSON answer marks success, and a message key such as
 * InvalidQuantity marks a refusal.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class AddOnTests : PanelTest
    {
        public AddOnTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void SoldAddOnsAreListedAndOneIsDeleted()
        {
            Assert.Contains("Backup Slots", Get("AddOn/ListSoldAddOns"));
            // Deleting id 2 removes the Backup Slots entry, so the list read afterwards must no
            // longer show it.
            Assert.Contains("\"ErrorDescription\":\"\"", Post("AddOn/DeleteAddOn", new Dictionary<string, string> { { "id", "2" } }));
            Assert.DoesNotContain("Backup Slots", Get("AddOn/ListSoldAddOns"));
        }

        [Fact]
        public void SoldAddOnQuantityIsEdited()
        {
            Assert.Contains("Disk Space (MB)", Get("AddOn/EditSoldAddOn/1"));
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("AddOn/UpdateSoldAddOn", "SoldAddOnId", "1", "Quantity", "3"));
            // The list shows a value derived from the saved quantity of 3 rather than the quantity
            // itself.
            Assert.Contains(">1536<", Get("AddOn/ListSoldAddOns"));
            // An empty quantity is refused with the InvalidQuantity key.
            Assert.Contains("InvalidQuantity", PostForm("AddOn/UpdateSoldAddOn", "SoldAddOnId", "1", "Quantity", ""));
        }

        [Fact]
        public void ResourceIsAddedAndEdited()
        {
            Assert.Contains("addresource", Get("AddOn/AddResource"));
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("AddOn/SaveResource", "ResourceId", "0", "DisplayName", "Static IPs", "DefaultValue", "2"));
            // ResourceId 0 creates a new resource, so its id is read back from the custom resource
            // list by matching the row whose link text is the new name, and that id is then used
            // to open and rename it.
            var id = System.Text.RegularExpressions.Regex.Match(Get("Resources/ListResources?resourceType=custom"), "data-resourceid=\"(\\d+)\"[^>]*><a[^>]*>Static IPs<").Groups[1].Value;
            Assert.Contains("value=\"Static IPs\"", Get("AddOn/AddResource?id=" + id));
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("AddOn/SaveResource", "ResourceId", id, "DisplayName", "Static IPv4 addresses", "DefaultValue", "4"));
            Assert.Contains("Static IPv4 addresses", Get("Resources/ListResources?resourceType=custom"));
        }

        [Fact]
        public void ResourceWithoutNameIsRefused()
        {
            Assert.Contains("EnterResourceName", PostForm("AddOn/SaveResource", "ResourceId", "0", "DisplayName", "", "DefaultValue", "1"));
        }
    }
}
