/*
 * Checks the repository screens: listing, the add dialog, adding a repository by name, IP and
 * share path, searching the grid by name or IP, and refusing an entry without a path.
 */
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
        public void SearchReadsTheListsGridByNameAndIp()
        {
            Assert.Contains("data-uri=\"/Repositories/ListRepositories?", Get("Repositories/Index"));
            Post("Repositories/AddRepository", new Dictionary<string, string> { { "RepositoryName", "dr-repo" }, { "IpAddress", "10.0.8.22" }, { "Path", "\\\\10.0.8.22\\dr" } });
            var byName = Get("Repositories/ListRepositories?RepositoryName=dr-repo&IpAddress=&CurrentPage=1");
            Assert.Contains("dr-repo", byName);
            Assert.DoesNotContain("seed-templates", byName);
            Assert.DoesNotContain("dr-repo", Get("Repositories/ListRepositories?RepositoryName=&IpAddress=10.0.0.31&CurrentPage=1"));
            // A name that matches nothing yields the NoRecordFound text rather than an empty grid.
            Assert.Contains("NoRecordFound", Get("Repositories/ListRepositories?RepositoryName=qqqxx&IpAddress=&CurrentPage=1"));
        }

        [Fact]
        public void RepositoryWithoutPathIsRefused()
        {
            Assert.Contains("RequiredFieldsMissing", Post("Repositories/AddRepository", new Dictionary<string, string> { { "RepositoryName", "x" }, { "Path", "" } }));
        }
    }
}
