/*
 * Covers the backup and restore server screens: listing servers with schedule and log links,
 * queuing a backup, analysing a restore path and queuing a rebuild. One test runs as user 2. In
 * that session server 1 must be hidden and refused, and server 2 must report nothing to back up.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class RbxTests : PanelTest
    {
        public RbxTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ResellerBacksUpAndRestoresOnlyItsOwnAndItsUsersServers()
        {
            SignedInAs("2", () =>
            {
                // Within user 2's session server 1 is neither listed nor rebuildable: the rebuild
                // answers ServerNotFound.
                Assert.DoesNotContain("seed-web-01", Get("Rbx/ListRbxServers"));
                Assert.Contains("ServerNotFound", PostForm("Rbx/RebuildServer", "ServerId", "1"));
                Assert.Contains("NothingToBackup", PostForm("Rbx/BackupSummary", "ServerId", "2"));
            });
        }

        [Fact]
        public void BackupServersAreListedWithLogs()
        {
            Assert.Contains("RbxServersGridContainer", Get("Rbx/Index"));
            Assert.Contains("Daily", Get("Rbx/ListRbxServers"));
            Assert.Contains("seed-site.test", Get("Rbx/BackupLoggingDetails?serverId=1"));
        }

        [Fact]
        public void BackupStatusLeadsToTheBackupLog()
        {
            // The list's status link carries the server id and operationType=Backup, and the same
            // URL must open a log naming the backed-up site.
            Assert.Contains("/Rbx/BackupLoggingDetails?serverId=1&operationType=Backup", Get("Rbx/ListRbxServers"));
            var log = Get("Rbx/BackupLoggingDetails?serverId=1&operationType=Backup");
            Assert.Contains("seed-site.test", log);
            Assert.Contains("BackupDetails", log);
        }

        [Fact]
        public void BackupIsQueued()
        {
            Assert.Contains("id=\"BackupSummary\"", Get("Rbx/RbxBackupSummary?serverId=2"));
            Assert.Contains("BackupQueued", Post("Rbx/BackupSummary", new Dictionary<string, string> { { "ServerId", "2" } }));
            Assert.Contains("Queued", Get("Rbx/ListRbxServers"));
        }

        [Fact]
        public void RestoreAnalysesBackupPathAndRebuilds()
        {
            Assert.Contains("id=\"AnalyzeBackupPath\"", Get("Rbx/RestoreServerPath?serverId=1"));
            Assert.Contains("10.0.0.99", Post("Rbx/AnalyzeBackupPath", new Dictionary<string, string> { { "ServerId", "1" }, { "BackupPath", "E:\\Backups\\seed-web-01" } }));
            Assert.Contains("RestoreQueued", Post("Rbx/RebuildServer", new Dictionary<string, string> { { "ServerId", "1" } }));
            Assert.Contains("Queued", Get("Rbx/RefreshRestoreStatus?serverId=1"));
        }

        [Fact]
        public void RestoreWithoutPathIsRefused()
        {
            Assert.Contains("BackupPathRequired", Post("Rbx/AnalyzeBackupPath", new Dictionary<string, string> { { "ServerId", "1" }, { "BackupPath", "" } }));
        }
    }
}
