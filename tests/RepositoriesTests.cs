using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class RepositoriesTests : PanelTest
    {
        public RepositoriesTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void RepositoriesAreListedAndAdded()
        {
            Assert.Contains("seed-templates", Get("Repositories/Index"));
            Assert.Contains("id=\"addrepository\"", Get("Repositories/AddRepository"));
            Post("Repositories/AddRepository", new Dictionary<string, string> { { "RepositoryName", "iso-store" }, { "IpAddress", "10.0.0.32" }, { "Path", "\\\\10.0.0.32\\iso" } });
            Assert.Contains("iso-store", Get("Repositories/ListRepositories?IpAddress=10.0.0.32"));
        }

        [Fact]
        public void RepositoryWithoutPathIsRefused()
        {
            Assert.Contains("RequiredFieldsMissing", Post("Repositories/AddRepository", new Dictionary<string, string> { { "RepositoryName", "x" }, { "Path", "" } }));
        }
    }
}
