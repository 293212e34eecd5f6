using Xunit;

namespace BRARENEX.Web.Tests
{
    public class AuditLogTests : PanelTest
    {
        public AuditLogTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void AuditLogIsListedAndSearched()
        {
            Assert.Contains("AuditLogGrid1Container", Get("AuditLog/AuditLogIndex"));
            var deletes = Get("AuditLog/AuditLogList?HttpMethod=Delete");
            Assert.Contains("Delete Website", deletes);
            Assert.DoesNotContain("Add Plan", deletes);
        }
    }
}
