using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class DatabaseTests : PanelTest
    {
        public DatabaseTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void DatabasesAreListed()
        {
            Assert.Contains("shopdb", Get("Database/Index"));
        }

        [Fact]
        public void DatabaseUsersAreListedAddedAndDeleted()
        {
            Assert.Contains("old_login", Get("Database/DatabaseUserIndex"));
            Assert.Contains("DatabaseUserName", Get("Database/AddDatabaseUser"));
            Post("Database/SetDatabaseUser", new Dictionary<string, string> { { "DatabaseUserName", "blog_ro" }, { "Password", "Pa55word" }, { "ConfirmPassword", "Pa55word" }, { "DatabaseList", "blogdb" } });
            Assert.Contains("blog_ro", Get("Database/ListDatabaseUsers?databaseId=2"));
            Post("Database/DeleteDatabaseUser", new Dictionary<string, string> { { "id", "2" } });
            Assert.DoesNotContain("old_login", Get("Database/ListDatabaseUsers"));
        }

        [Fact]
        public void DatabaseUserWithoutPasswordIsRefused()
        {
            Assert.Contains("UserNameAndPasswordRequired", Post("Database/SetDatabaseUser", new Dictionary<string, string> { { "DatabaseUserName", "nopass" }, { "Password", "" } }));
        }

        [Fact]
        public void DatabasesAreAssignedToAUserAndUsersToADatabase()
        {
            Assert.Contains("checked=&#39;checked&#39; value=\"shopdb\"", Get("Database/AssignDatabasestoUser/1"));
            Post("Database/AssignDatabases2User", new Dictionary<string, string> { { "databaseUserId", "1" }, { "DatabaseList", "blogdb" } });
            Assert.Contains("shop_rw", Get("Database/ListDatabaseUsers?databaseId=2"));
            Assert.Contains("shop_rw", Get("Database/AssignUserstoDatabases/2"));
            Post("Database/AssignUsers2Database", new Dictionary<string, string> { { "databaseId", "1" }, { "DatabaseUserList", "shop_rw" } });
            Assert.Contains("shop_rw", Get("Database/ListDatabaseUsers?databaseId=1"));
        }

        [Fact]
        public void DatabasesOfAnInstanceAreImported()
        {
            Assert.Contains("importdatabases", Get("Database/ImportDatabases"));
            Post("Database/ImportDatabaseDetails", new Dictionary<string, string> { { "UserName", "hostadmin" }, { "InstanceName", "SQL01" }, { "DatabaseNames", "crmdb" } });
            Assert.Contains("crmdb", Get("Database/ListDatabases"));
        }

        [Fact]
        public void RestoreIsScheduledAsATask()
        {
            Assert.Contains("Nightly backup", Get("Database/ListDatabaseTasks?databaseId=1"));
            Assert.Contains("mandatory BrowseRadio", Get("Database/RestoreDatabase?databaseId=1"));
            Assert.Contains("/example.bak", Get("WebsiteIO/Browse?WebsiteId=1&SkipFiles=False"));
            Post("Database/RestoreDatabaseFile", new Dictionary<string, string> { { "DatabaseId", "1" }, { "BrowsePath", "/backups/shopdb.bak" } });
            Assert.Contains("/backups/shopdb.bak", Get("Database/ListDatabaseTasks?databaseId=1"));
        }

        [Fact]
        public void ConnectionTestNeedsAnAssignedLogin()
        {
            Assert.Contains("shop_rw", Get("Database/TestDatabaseConnection?databaseId=1"));
            Assert.Contains("UserNotAssigned", Post("Database/TestConnection", new Dictionary<string, string> { { "DatabaseId", "1" }, { "DatabaseUserName", "nobody" } }));
        }
    }
}
