/*
 * Tests composite resources, which bundle resources under a hosting category: listing and adding
 * them, editing them, viewing their details, and refusing a bundle with no name or one still in
 * use. Saves post indexed Resources[n] fields so that the model binder builds the resource list.
 * Success is read from an empty ErrorDescription.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class CResourceTests : PanelTest
    {
        public CResourceTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void CompositeResourcesAreListedAndAdded()
        {
            Assert.Contains("href=\"/CResource/Index\"", Get(""));
            var screen = Get("CResource/Index");
            Assert.Contains("Web Starter Pack", screen);
            Assert.Contains("CResource.Add(this);", screen);
            Assert.Contains("frmAddUpateCRes", Get("CResource/AddCResource"));
            // The category value webserver comes from the hosting services list, and the saved row
            // shows it as Web Server.
            Assert.Contains("\"Value\":\"webserver\"", Get("HostingServices/GetAllHostingServices"));
            Assert.Contains("\"ErrorDescription\":\"\"", Post("CResource/SaveCResource", new Dictionary<string, string>
                { { "DisplayName", "Site Bundle" }, { "CategoryName", "webserver" }, { "Resources[0].ResourceId", "1" }, { "Resources[0].Quantity", "3" } }));
            Assert.Contains("Site Bundle</td><td class=\" hidden-xs\">Web Server<", Get("CResource/Index"));
        }

        [Fact]
        public void CompositeResourceIsEditedKeepingItsCategory()
        {
            Assert.Contains("CResource.Edit(this);", Get("CResource/Index"));
            // No CategoryName is posted, so the saved bundle keeps its Web Hosting category, as
            // the next read shows.
            Assert.Contains("\"ErrorDescription\":\"\"", Post("CResource/SaveCResource", new Dictionary<string, string>
                { { "CompositeResourceId", "1" }, { "DisplayName", "Web Starter Pack" }, { "IaasRefId", "" }, { "Resources[0].ResourceId", "7301" }, { "Resources[0].Quantity", "1" } }));
            Assert.Contains("Web Starter Pack</td><td class=\" hidden-xs\">Web Hosting<", Get("CResource/Index"));
        }

        [Fact]
        public void CompositeResourceWithoutNameIsRefused()
        {
            // An empty DisplayName is refused even though a category is given.
            Assert.Contains("NameAndCategoryRequired", Post("CResource/SaveCResource", new Dictionary<string, string> { { "DisplayName", "" }, { "CategoryName", "webserver" } }));
        }

        [Fact]
        public void CompositeResourceShowsItsDetailsAndResources()
        {
            var details = Get("CResource/CResourceDetails/1");
            Assert.Contains("Web Starter Pack", details);
            Assert.Contains("Websites", details);
            Assert.Contains("PrimaryResource", Get("CResource/GetCResourceResources?categoryName=webserver"));
        }

        [Fact]
        public void CompositeResourceOfAPlanIsNotDeleted()
        {
            // Composite resource 1 is used by a plan, so its deletion answers CResInUse.
            Assert.Contains("CResInUse", Post("CResource/DeleteCResource", new Dictionary<string, string> { { "id", "1" } }));
        }
    }
}
