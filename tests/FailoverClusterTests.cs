/*
 * Exercises the failover cluster pages through the shared panel fixture, using the base class's
 * Get and Post helpers and checking the returned markup for expected text.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class FailoverClusterTests : PanelTest
    {
        public FailoverClusterTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ClustersAreListedAndEdited()
        {
            Assert.Contains("seed-cluster", Get("FailoverCluster/Index"));
            Assert.Contains("id=\"addfailovercluster\"", Get("FailoverCluster/Add/1"));
            // Supplies FailoverClusterId 1, the same id opened on the Add page above, so the post
            // targets that cluster.
            Post("FailoverCluster/Add", new Dictionary<string, string> { { "FailoverClusterId", "1" }, { "DisplayName", "renamed-cluster" }, { "FailoverIp", "10.0.0.51" }, { "NodeServerIds", "1" } });
            Assert.Contains("10.0.0.51</td><td class=\"\">1</td>", Get("FailoverCluster/ListFailoverClusters"));
        }

        [Fact]
        public void FailoverIpSearchListsOnlyMatchingClusters()
        {
            Assert.Contains("name=\"FailoverIp\"", Get("FailoverCluster/Index"));
            Post("FailoverCluster/Add", new Dictionary<string, string> { { "DisplayName", "dr-cluster" }, { "FailoverIp", "10.0.9.50" } });
            var found = Get("FailoverCluster/ListFailoverClusters?DisplayName=&FailoverIp=10.0.9.50&CurrentPage=1");
            Assert.Contains("dr-cluster", found);
            Assert.DoesNotContain("10.0.0.5", found);
            // A value that matches no cluster must produce the NoRecordFound marker.
            Assert.Contains("NoRecordFound", Get("FailoverCluster/ListFailoverClusters?DisplayName=&FailoverIp=qqqxx&CurrentPage=1"));
        }

        [Fact]
        public void ClusterWithoutIpIsRefused()
        {
            // An empty FailoverIp alone must make the post return RequiredFieldsMissing.
            Assert.Contains("RequiredFieldsMissing", Post("FailoverCluster/Add", new Dictionary<string, string> { { "DisplayName", "x" }, { "FailoverIp", "" } }));
        }
    }
}
