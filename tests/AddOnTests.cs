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
            Assert.Contains("\"ErrorDescription\":\"\"", Post("AddOn/DeleteAddOn", new Dictionary<string, string> { { "id", "2" } }));
            Assert.DoesNotContain("Backup Slots", Get("AddOn/ListSoldAddOns"));
        }
    }
}
