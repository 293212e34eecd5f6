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
            Post("FailoverCluster/Add", new Dictionary<string, string> { { "FailoverClusterId", "1" }, { "DisplayName", "renamed-cluster" }, { "FailoverIp", "10.0.0.51" }, { "NodeServerIds", "1" } });
            Assert.Contains("10.0.0.51", Get("FailoverCluster/ListFailoverClusters"));
        }

        [Fact]
        public void ClusterWithoutIpIsRefused()
        {
            Assert.Contains("RequiredFieldsMissing", Post("FailoverCluster/Add", new Dictionary<string, string> { { "DisplayName", "x" }, { "FailoverIp", "" } }));
        }
    }
}
