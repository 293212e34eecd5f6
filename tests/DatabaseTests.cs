/*
 * Drives the database screens: listing and searching databases and database users, creating,
 * assigning, importing and deleting them, and queuing sync and restore work. Most tests post a
 * form and then read a list endpoint, so they check the stored effect rather than the post's
 * reply. The tests rely on existing databases shopdb and blogdb, logins shop_rw and old_login,
 * owner hostadmin, and server role 901 with instance SQL01 on seed-web-01. Account ids given to
 * SignedInAs check that a reseller sees only its users' databases.
 */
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
        public void DatabasesAreSearchedByName()
        {
            // The fragment blog matches blogdb and not shopdb. The second query leaves the name
            // empty and names a website that blogdb is not on, so the website filter alone removes
            // it.
            var list = Get("Database/ListDatabases?DatabaseName=blog&OwnerName=hostadmin");
            Assert.Contains("blogdb", list);
            Assert.DoesNotContain("shopdb", list);
            Assert.DoesNotContain("blogdb", Get("Database/ListDatabases?DatabaseName=&Provider=MSSQL&ServerName=DB01&OwnerName=hostadmin&WebsiteName=other.test"));
        }

        [Fact]
        public void DatabaseUsersAreListedAddedAndDeleted()
        {
            Assert.Contains("old_login", Get("Database/DatabaseUserIndex"));
            Assert.Contains("DatabaseUserName", Get("Database/AddDatabaseUser"));
            // The new login is assigned to blogdb through DatabaseList, and it must then appear
            // among database 2's users.
            Post("Database/SetDatabaseUser", new Dictionary<string, string> { { "DatabaseUserName", "blog_ro" }, { "Password", "Pa55word" }, { "ConfirmPassword", "Pa55word" }, { "DatabaseList", "blogdb" } });
            Assert.Contains("blog_ro", Get("Database/ListDatabaseUsers?databaseId=2"));
            // Deleting id 2 removes old_login from the list, so id 2 is that login here.
            Post("Database/DeleteDatabaseUser", new Dictionary<string, string> { { "id", "2" } });
            Assert.DoesNotContain("old_login", Get("Database/ListDatabaseUsers"));
        }

        [Fact]
        public void DatabaseUsersAreSearched()
        {
            // {0} takes the user name filter and {1} the owner name. The remaining filters are
            // left blank.
            const string list = "Database/ListDatabaseUsers?DatabaseId=0&SortBy=DatabaseUserName&SortOrder=asc&DatabaseUserName={0}&Provider=&ServerName=&OwnerName={1}&CurrentPage=1";
            // The > and < around shop_rw make the match the whole text of a cell, so a longer name
            // that contains shop_rw would not count.
            Assert.Contains(">shop_rw<", Get(string.Format(list, "shop", "")));
            Assert.DoesNotContain(">shop_rw<", Get(string.Format(list, "old", "")));
            // An owner with no logins yields the NoRecordFound text rather than an empty table.
            Assert.Contains("NoRecordFound", Get(string.Format(list, "", "nobody")));
        }

        [Fact]
        public void DatabaseUserWithoutPasswordIsRefused()
        {
            Assert.Contains("UserNameAndPasswordRequired", Post("Database/SetDatabaseUser", new Dictionary<string, string> { { "DatabaseUserName", "nopass" }, { "Password", "" } }));
        }

        [Fact]
        public void DatabasesAreAssignedToAUserAndUsersToADatabase()
        {
            // The assign form for login 1 shows shopdb as checked. The page HTML-encodes the
            // attribute's single quotes, so the expected text uses &#39;.
            Assert.Contains("checked=&#39;checked&#39; value=\"shopdb\"", Get("Database/AssignDatabasestoUser/1"));
            // After blogdb is assigned to login 1, shop_rw lists among database 2's users, which
            // shows that login 1 is shop_rw.
            Post("Database/AssignDatabases2User", new Dictionary<string, string> { { "databaseUserId", "1" }, { "DatabaseList", "blogdb" } });
            Assert.Contains("shop_rw", Get("Database/ListDatabaseUsers?databaseId=2"));
            Assert.Contains("shop_rw", Get("Database/AssignUserstoDatabases/2"));
            // The reverse form assigns by login name, shop_rw, to database 1.
            Post("Database/AssignUsers2Database", new Dictionary<string, string> { { "databaseId", "1" }, { "DatabaseUserList", "shop_rw" } });
            Assert.Contains("shop_rw", Get("Database/ListDatabaseUsers?databaseId=1"));
        }

        [Fact]
        public void DatabasesOfAnInstanceAreImported()
        {
            Assert.Contains("onclick=\"Database.ImportDatabases(this); \"", Get("Database/Index"));
            Assert.Contains("importdatabases", Get("Database/ImportDatabases"));
            // Importing with CreateForMe true offers instances labelled by name, type and server,
            // together with the importable crmdb. With CreateForMe false and a user name, the
            // reply keeps that user selected.
            var choice = Post("Database/ImportDatabaseDetails", new Dictionary<string, string> { { "OwnerId", "1" }, { "CreateForMe", "true" } });
            Assert.Contains("SQL01 (MSSQL, seed-web-01)", choice);
            Assert.Contains("value=\"crmdb\"", choice);
            Assert.Contains("value=\"client2\"", Post("Database/ImportDatabaseDetails", new Dictionary<string, string> { { "CreateForMe", "false" }, { "UserName", "client2" } }));
            // A post that carries a user, a server role and database names performs the import and
            // answers with script that closes the dialog and reloads the grid. crmdb goes to
            // hostadmin and archivedb to client2, and both then appear on the index.
            Assert.Contains("Layout.CloseModelDialog(); Grid.Reload();", Post("Database/ImportDatabaseDetails", new Dictionary<string, string> { { "UserName", "hostadmin" }, { "ServerRoleId", "901" }, { "DatabaseNames", "crmdb" } }));
            Post("Database/ImportDatabaseDetails", new Dictionary<string, string> { { "UserName", "client2" }, { "ServerRoleId", "901" }, { "DatabaseNames", "archivedb" } });
            var databases = Get("Database/Index");
            Assert.Contains("crmdb", databases);
            Assert.Contains("archivedb", databases);
            // An empty user name with CreateForMe false is refused with SelectUserAndDatabases.
            Assert.Contains("SelectUserAndDatabases", Post("Database/ImportDatabaseDetails", new Dictionary<string, string> { { "CreateForMe", "false" }, { "UserName", "" } }));
        }

        [Fact]
        public void DatabaseIsAddedOnAnInstance()
        {
            Assert.Contains("SQL01 (MSSQL, seed-web-01)", Get("Database/AddDatabase"));
            Assert.Contains("DatabaseAdded", Post("Database/AddDatabase", new Dictionary<string, string> { { "DatabaseName", "ordersdb" }, { "ServerRoleId", "901" } }));
            Assert.Contains("ordersdb", Get("Database/ListDatabases"));
            // An empty database name is refused, even with a server role given.
            Assert.Contains("DatabaseNameAndServerRequired", Post("Database/AddDatabase", new Dictionary<string, string> { { "DatabaseName", "" }, { "ServerRoleId", "901" } }));
        }

        [Fact]
        public void DatabaseUsersKeepTheirTypeAndServer()
        {
            // The MSSQL server list is JSON in which role 901 displays as seed-web-01, and SQL01
            // is among that role's instances.
            Assert.Contains("\"Value\":\"901\",\"DisplayName\":\"seed-web-01\"", Get("Database/GetDatabaseServers?databaseType=MSSQL"));
            Assert.Contains("SQL01", Get("Database/GetInstances?serverRoleId=901"));
            foreach (var login in new[] { "app_user", "report_user" })
            {
                Post("Database/SetDatabaseUser", new Dictionary<string, string> { { "DatabaseUserName", login }, { "Password", "Pa55word" }, { "ConfirmPassword", "Pa55word" }, { "Provider", "MSSQL" }, { "ServerRoleId", "901" }, { "InstanceName", "SQL01" } });
                // The pattern walks one table row in order: login, owner hostadmin, linked type
                // MSSQL, instance SQL01, server seed-web-01. Each posted login must keep the type
                // and server it was created with.
                Assert.Matches(login + "</a></td><td[^>]*>hostadmin</td><td[^>]*><a[^>]*>MSSQL</a></td><td[^>]*>SQL01</td><td[^>]*>seed-web-01</td>", Get("Database/ListDatabaseUsers"));
            }
        }

        [Fact]
        public void ResellersDatabaseScreenListsItsUsersDatabases()
        {
            // Account 3 adds client1_db68. Account 2 must then see that database on its own index
            // but not shopdb.
            SignedInAs("3", () =>
            {
                Assert.Contains("DatabaseAdded", PostForm("Database/AddDatabase", "DatabaseName", "client1_db68", "ServerRoleId", "901"));
            });
            SignedInAs("2", () =>
            {
                var page = Get("Database/Index");
                Assert.Contains("client1_db68", page);
                Assert.DoesNotContain("shopdb", page);
            });
        }

        [Fact]
        public void DatabaseUserIsCreatedForTheOwnerTheFormNames()
        {
            const string list = "Database/ListDatabaseUsers?DatabaseId=0&SortBy=DatabaseUserName&SortOrder=asc&DatabaseUserName=&Provider=&ServerName=&OwnerName={0}&CurrentPage=1";
            // CheckUserExistence answers the user id for a known name and InvalidUser for an
            // unknown one.
            Assert.Contains("{\"UserId\":4}", Get("User/CheckUserExistence?userName=client2"));
            Assert.Contains("{\"InvalidUser\":1}", Get("User/CheckUserExistence?userName=nobody"));
            var form = new Dictionary<string, string> { { "OwnerId", "4" }, { "CreateForMe", "false" }, { "UserName", "client2" }, { "DatabaseUserPrefix", "client2_" }, { "Provider", "MSSQL" }, { "ServerRoleId", "901" }, { "InstanceName", "SQL01" }, { "DatabaseUserName", "for_client2" }, { "Password", "Pa55word" }, { "ConfirmPassword", "Pa55word" } };
            Assert.Contains("UserSaved", Post("Database/SetDatabaseUser", form));
            Assert.Matches("for_client2</a></td><td[^>]*>client2</td>", Get(string.Format(list, "client2")));
            // Owner id 0 is refused even though the user name is client2. Owner id 1 is refused
            // once the user name is blank. In neither case does one field alone make the post
            // succeed.
            form["OwnerId"] = "0";
            form["DatabaseUserName"] = "for_nobody";
            Assert.Contains("NoSuchOwner", Post("Database/SetDatabaseUser", form));
            form["OwnerId"] = "1";
            form["UserName"] = "";
            Assert.Contains("NoSuchOwner", Post("Database/SetDatabaseUser", form));
        }

        [Fact]
        public void DatabaseUserSyncIsQueued()
        {
            // The sync is only queued: it shows in the queued operations list.
            Post("Database/SyncDatabaseUser", new Dictionary<string, string> { { "id", "1" } });
            Assert.Contains("Sync Database User", Get("QueuedOperations/ListQueuedOperations"));
        }

        [Fact]
        public void RestoreIsScheduledAsATask()
        {
            Assert.Contains("Nightly backup", Get("Database/ListDatabaseTasks?databaseId=1"));
            // The restore form has a required browse choice. WebsiteIO/Browse supplies the .bak
            // files it can pick from.
            Assert.Contains("mandatory BrowseRadio", Get("Database/RestoreDatabase?databaseId=1"));
            Assert.Contains("/example.bak", Get("WebsiteIO/Browse?WebsiteId=1&SkipFiles=False"));
            // Posting a browsed path schedules a task, which lists under database 1 with that path
            // next to the existing Nightly backup.
            Post("Database/RestoreDatabaseFile", new Dictionary<string, string> { { "DatabaseId", "1" }, { "BrowsePath", "/backups/shopdb.bak" } });
            Assert.Contains("/backups/shopdb.bak", Get("Database/ListDatabaseTasks?databaseId=1"));
        }

        [Fact]
        public void ConnectionTestNeedsAnAssignedLogin()
        {
            // The connection test form for database 1 offers its assigned login shop_rw. A login
            // that is not assigned gets UserNotAssigned.
            Assert.Contains("shop_rw", Get("Database/TestDatabaseConnection?databaseId=1"));
            Assert.Contains("UserNotAssigned", Post("Database/TestConnection", new Dictionary<string, string> { { "DatabaseId", "1" }, { "DatabaseUserName", "nobody" } }));
        }
    }
}
