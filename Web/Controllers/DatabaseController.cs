/*
 * Backs the database screens: databases and database logins of the owners the signed-in user may
 * act for (OwnerScope.Within), the link between them, imports, restores and connection checks. A
 * login's link to databases is its Databases list of database names, and every save of that list
 * intersects the posted names with the names of the scoped databases, so only existing names are
 * stored. Databases() and Users() are the scoped reads that Find, FindUser and most actions go
 * through, so an id outside the scope reads as not found. Form posts answer through Answer, a
 * script that shows the status message and, on success, closes the dialog and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Databases;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Databases and database logins of the signed-in owner, which login may use which database, tasks and restores.</summary>
    public class DatabaseController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListDatabases(DatabaseSearchModel search, int? id, int currentPage = 1, string sortBy = "DatabaseName", string sortOrder = "asc")
        {
            // A null search or an empty field drops that condition; OwnerName and Provider must
            // match exactly, while the name fields go through AuditLogController.Matches.
            var databases = Databases().Where(d => (id == null || d.DatabaseId == id) && (search == null || string.IsNullOrEmpty(search.OwnerName) || d.OwnerName == search.OwnerName)
                && (search == null || AuditLogController.Matches(d.DatabaseName, search.DatabaseName) && AuditLogController.Matches(d.ServerName, search.ServerName) && AuditLogController.Matches(d.WebsiteName, search.WebsiteName) && (string.IsNullOrEmpty(search.Provider) || d.DatabaseType == search.Provider)));
            var model = new DatabasesModel();
            model.Databases = ListPage.Of(model, databases, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>A user's databases, for the tab of its dashboard.</summary>
        public ActionResult ListUserDatabases(int userId, int currentPage = 1, string sortBy = "DatabaseName", string sortOrder = "asc")
        {
            // OwnerScope.Below depends only on userId, so a user out of scope gives an empty page;
            // the ListDatabases view is named because this action's name differs.
            var databases = BackendStore.List<DatabaseModel>("Database").Where(d => d.OwnerId == userId && OwnerScope.Below(userId));
            var model = new DatabasesModel();
            model.Databases = ListPage.Of(model, databases, currentPage, sortBy, sortOrder);
            return PartialView("ListDatabases", model);
        }

        public ActionResult DatabaseUserIndex()
        {
            return View(new TemplateModel());
        }

        /// <summary>The owner's database logins that the search's fields match; databaseId keeps those that may use that database.</summary>
        public ActionResult ListDatabaseUsers(int? id, int databaseId = 0, string databaseUserName = null, string provider = null, string serverName = null, string ownerName = null, int currentPage = 1, string sortBy = "DatabaseUserName", string sortOrder = "asc")
        {
            // databaseId 0 means no database filter; an unknown or out-of-scope id also gives null
            // here, which drops the filter as well.
            var database = databaseId > 0 ? Find(databaseId) : null;
            // A login counts as using the database when its Databases list holds that database's
            // name; a null list counts as none.
            var users = Users().Where(u => (id == null || u.DatabaseUserId == id) && (database == null || (u.Databases ?? new List<string>()).Contains(database.DatabaseName))
                && AuditLogController.Matches(u.DatabaseUserName, databaseUserName) && (string.IsNullOrEmpty(provider) || u.DatabaseType == provider) && AuditLogController.Matches(u.ServerName, serverName) && AuditLogController.Matches(u.OwnerName, ownerName));
            var model = new DatabaseUsersModel { DatabaseId = databaseId };
            model.DatabaseUsers = ListPage.Of(model, users, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddDatabaseUser(int id = 0)
        {
            ViewData["LogginedUserName"] = SessionObjects.UserName;
            // Editing looks the login up within scope and may pass null to the view; a new login
            // is preset with the signed-in owner's id and the session's user name.
            return PartialView(id > 0 ? FindUser(id) : new DatabaseUserModel { OwnerId = SessionObjects.ConditionLoginedUserId, UserName = SessionObjects.UserName });
        }

        /// <summary>The owner's databases as check boxes of the login form.</summary>
        [ChildActionOnly]
        public ActionResult ListDatabasesPartialView()
        {
            return PartialView(new DatabaseUserModel { DatabaseList = Databases().Select(d => d.DatabaseName).ToList() });
        }

        /// <summary>Adds or updates a database login (DatabaseList: the databases it may use) on the database server role (Provider: its type);
        /// a new login is the signed-in user's (CreateForMe) or the owner's that the form names (OwnerId).</summary>
        [HttpPost]
        public ActionResult SetDatabaseUser(DatabaseUserModel model, string[] databaseList, string provider = null, int serverRoleId = 0, bool createForMe = true)
        {
            // The name is always required; a password and a matching confirmation are required
            // only for a new login (id 0), so an edit may leave the password blank.
            if (string.IsNullOrWhiteSpace(model.DatabaseUserName) || (model.DatabaseUserId == 0 && (string.IsNullOrEmpty(model.Password) || model.Password != model.ConfirmPassword)))
            {
                return Answer(false, Localizer.T("database-users", "UserNameAndPasswordRequired"));
            }
            // The owner comes from the session when createForMe is set, else from the posted
            // OwnerId; only new logins check it below.
            var owner = BackendStore.Get<SessionObjects.SessionUser>("User", createForMe ? SessionObjects.ConditionLoginedUserId : model.OwnerId);
            // For a new login the owner must exist and be within scope, and when it is not for the
            // signed-in user, the posted UserName must equal the owner's name ignoring case, so a
            // posted OwnerId counts only with its own name.
            if (model.DatabaseUserId == 0 && (owner == null || !OwnerScope.Within(owner.UserId) || !createForMe && !string.Equals(owner.UserName, model.UserName, StringComparison.OrdinalIgnoreCase)))
            {
                return Answer(false, Localizer.T("database-users", "NoSuchOwner"));
            }
            // An edit reloads the stored login within scope, giving null for an id it cannot see;
            // a new login starts from the owner found above.
            var saved = model.DatabaseUserId > 0 ? FindUser(model.DatabaseUserId) : new DatabaseUserModel { OwnerId = owner.UserId, OwnerName = owner.UserName };
            // Names are unique among the scoped logins: another login of the same name with a
            // different id rejects the save, and so does an edit whose id was not found, both with
            // the UserExists message.
            if (saved == null || Users().Any(u => u.DatabaseUserName == model.DatabaseUserName && u.DatabaseUserId != model.DatabaseUserId))
            {
                return Answer(false, Localizer.T("database-users", "UserExists"));
            }
            saved.DatabaseUserName = model.DatabaseUserName;
            // Optional fields keep the stored value when not posted: a null InstanceName or
            // provider, or serverRoleId 0.
            saved.InstanceName = model.InstanceName ?? saved.InstanceName;
            saved.DatabaseType = provider ?? saved.DatabaseType;
            // ServerName returns null when the role or its server record is missing, which then
            // blanks the stored server name.
            saved.ServerName = serverRoleId > 0 ? ServerName(serverRoleId) : saved.ServerName;
            // Keeps only posted names that are scoped databases, and Intersect drops duplicates,
            // e.g. posted [a, x, a] with databases [a, b] stores [a]; a null post clears the list.
            saved.Databases = (databaseList ?? new string[0]).Intersect(Databases().Select(d => d.DatabaseName)).ToList();
            // Password and confirmation are cleared before the record is stored, so this path
            // keeps neither.
            saved.Password = saved.ConfirmPassword = null;
            BackendStore.Save("DatabaseUser", saved);
            return Answer(true, Localizer.T("database-users", "UserSaved"));
        }

        /// <summary>The login's database check boxes; a trailing ':' marks those it may use.</summary>
        public ActionResult AssignDatabasestoUser(int id)
        {
            var user = FindUser(id);
            if (user == null)
            {
                return HttpNotFound();
            }
            var assigned = user.Databases ?? new List<string>();
            // Each scoped database name gets a ':' when the login may use it, e.g. assigned [a]
            // over databases [a, b] gives ["a:", "b"].
            user.DatabaseList = Databases().Select(d => assigned.Contains(d.DatabaseName) ? d.DatabaseName + ":" : d.DatabaseName).ToList();
            return PartialView(user);
        }

        [HttpPost]
        public ActionResult AssignDatabases2User(int databaseUserId, string[] databaseList)
        {
            var user = FindUser(databaseUserId);
            if (user == null)
            {
                return Answer(false, Localizer.T("database-users", "UserNotFound"));
            }
            // Replaces the whole list rather than merging, with the same intersection with scoped
            // names as SetDatabaseUser.
            user.Databases = (databaseList ?? new string[0]).Intersect(Databases().Select(d => d.DatabaseName)).ToList();
            BackendStore.Save("DatabaseUser", user);
            return Answer(true, Localizer.T("database-users", "DatabasesAssigned"));
        }

        /// <summary>The owner's login check boxes of the database; a trailing ':' marks those that may use it.</summary>
        public ActionResult AssignUserstoDatabases(int id)
        {
            var database = Find(id);
            if (database == null)
            {
                return HttpNotFound();
            }
            // Mirrors AssignDatabasestoUser from the database's side: every scoped login is
            // listed, marked when its list holds this database's name.
            database.DatabaseUserList = Users().Select(u => (u.Databases ?? new List<string>()).Contains(database.DatabaseName) ? u.DatabaseUserName + ":" : u.DatabaseUserName).ToList();
            return PartialView(database);
        }

        [HttpPost]
        public ActionResult AssignUsers2Database(int databaseId, string[] databaseUserList)
        {
            var database = Find(databaseId);
            if (database == null)
            {
                return Answer(false, Localizer.T("database", "DatabaseNotFound"));
            }
            // A null post means no login is chosen, so every scoped login loses this database.
            var chosen = databaseUserList ?? new string[0];
            // Every scoped login is rewritten and saved, even when its list does not change: the
            // name is first removed, then added back only for chosen logins, so each ends with at
            // most one entry for this database.
            foreach (var user in Users())
            {
                var databases = (user.Databases ?? new List<string>()).Where(n => n != database.DatabaseName).ToList();
                if (chosen.Contains(user.DatabaseUserName))
                {
                    databases.Add(database.DatabaseName);
                }
                user.Databases = databases;
                BackendStore.Save("DatabaseUser", user);
            }
            return Answer(true, Localizer.T("database", "UsersAssigned"));
        }

        [HttpPost]
        public ActionResult DeleteDatabaseUser(int id)
        {
            // The scope check comes before the delete, so an id outside the scope answers not
            // found and nothing is deleted.
            if (FindUser(id) == null)
            {
                return Json(new { ErrorDescription = Localizer.T("database-users", "UserNotFound") });
            }
            BackendStore.Delete("DatabaseUser", id);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>Asks the backend to copy the login to the replicas of its instance's availability group (a queued operation).</summary>
        [HttpPost]
        public ActionResult SyncDatabaseUser(int id)
        {
            var user = FindUser(id);
            if (user == null)
            {
                return Json(new { ErrorDescription = Localizer.T("database-users", "UserNotFound") });
            }
            // Only a QueuedOperation record with Status "Queued" is stored; its owner is the
            // signed-in id and its SourceName the login's name.
            BackendStore.Save("QueuedOperation", new Models.QueuedOperation.QueuedOperationDetailModel
            {
                OwnerId = SessionObjects.ConditionLoginedUserId, TaskName = "Sync Database User", SourceName = user.DatabaseUserName,
                DateRequested = DateTime.Now.ToHCDateString(true), Status = "Queued", OperationStatus = "queued", ErrorDetail = ""
            });
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The database instances (of the database type) the databases are on; with types, the database types; with serverRoleId, that role's instance.</summary>
        public ActionResult GetInstances(string databaseType = "", bool types = false, int serverRoleId = 0)
        {
            // A role id that finds no record gives null and the list path; a found role returns
            // just its instance, and databaseType and types are then ignored.
            var role = BackendStore.Get<JObject>("DatabaseServerRole", serverRoleId);
            // Reads all databases of every owner; types picks DatabaseType in place of
            // InstanceName, and empty values and duplicates are removed.
            var instances = role != null ? new List<string> { (string)role["InstanceName"] } : BackendStore.List<DatabaseModel>("Database").Where(d => string.IsNullOrEmpty(databaseType) || d.DatabaseType == databaseType)
                .Select(d => types ? d.DatabaseType : d.InstanceName).Where(i => !string.IsNullOrEmpty(i)).Distinct().ToList();
            return Json(instances, JsonRequestBehavior.AllowGet);
        }

        /// <summary>The database server roles of the database type, as combo options (id, server name).</summary>
        public ActionResult GetDatabaseServers(string databaseType = "")
        {
            // Value is the role id as text and DisplayName the server's display name from
            // ServerName, null when the role has no server record.
            var roles = BackendStore.List<JObject>("DatabaseServerRole").Where(r => string.IsNullOrEmpty(databaseType) || (string)r["SelectedDatabaseServerType"] == databaseType)
                .Select(r => new AyncComboboxDataOptionModel { Value = (string)r["DatabaseServerRoleId"], DisplayName = ServerName((int)r["DatabaseServerRoleId"]) }).ToList();
            return Json(roles, JsonRequestBehavior.AllowGet);
        }

        public ActionResult ImportDatabases()
        {
            return PartialView(new ImportDatabaseModel());
        }

        /// <summary>The import's second step for the signed-in user (CreateForMe) or the named one: the instances and their databases
        /// that the panel does not hold yet; posted with the instance (ServerRoleId) and DatabaseNames, takes those into the panel and answers as the screen's other dialogs.</summary>
        [HttpPost]
        public ActionResult ImportDatabaseDetails(string userName, bool createForMe = false, int serverRoleId = 0, string[] databaseNames = null)
        {
            // A null user, whether the name resolves to no one or for any other reason, ends in
            // the SelectUserAndDatabases failure below.
            var user = OwnerScope.User(userName, createForMe);
            var role = BackendStore.Get<JObject>("DatabaseServerRole", serverRoleId);
            // Names of all databases of every owner, so an import never adds a name the panel
            // already holds.
            var known = BackendStore.List<DatabaseModel>("Database").Select(d => d.DatabaseName).ToList();
            // The first step has a user but no role: it renders, per role id, the role's databases
            // minus the known names.
            if (user != null && serverRoleId == 0)
            {
                return PartialView(new ImportDatabaseModel
                {
                    UserName = user.UserName, Instances = Instances(),
                    Databases = BackendStore.List<JObject>("DatabaseServerRole").ToDictionary(r => (int)r["DatabaseServerRoleId"], r => RoleDatabases(r).Except(known).ToList())
                });
            }
            // Posted names are kept only when the role lists them and the panel lacks them, e.g.
            // posted [a, b, c], role [a, b], known [b] gives [a]; an unknown role gives none.
            var names = (databaseNames ?? new string[0]).Intersect(role == null ? new List<string>() : RoleDatabases(role)).Except(known).ToList();
            // A missing user and an empty name list share one failure message.
            if (user == null || !names.Any())
            {
                return Answer(false, Localizer.T("import-database", "SelectUserAndDatabases"));
            }
            foreach (var name in names)
            {
                // role is not null here: without a role the names list is empty and the check
                // above has already returned.
                BackendStore.Save("Database", new DatabaseModel { DatabaseName = name, OwnerId = user.UserId, OwnerName = user.UserName, InstanceName = (string)role["InstanceName"], DatabaseType = (string)role["SelectedDatabaseServerType"], ServerName = ServerName(serverRoleId) });
            }
            return Answer(true, Localizer.T("import-database", "DatabasesImported"));
        }

        /// <summary>The website dashboard's database tab: the databases of the website.</summary>
        public ActionResult ListWebsiteDatabases(int websiteId, int currentPage = 1, string sortBy = "DatabaseName", string sortOrder = "asc")
        {
            var model = new DatabasesModel();
            // Only scoped databases of that website are listed, through the shared ListDatabases
            // view.
            model.Databases = ListPage.Of(model, Databases().Where(d => d.WebsiteId == websiteId), currentPage, sortBy, sortOrder);
            return PartialView("ListDatabases", model);
        }

        public ActionResult AddDatabase()
        {
            ViewBag.Instances = Instances();
            // The form starts with an empty login list; the instances go in ViewBag, keyed by role
            // id.
            return PartialView(new DatabaseModel { DatabaseUserList = new List<string>() });
        }

        /// <summary>Creates the database on the instance of the database server role (ServerRoleId) for the signed-in owner.</summary>
        [HttpPost]
        public ActionResult AddDatabase(string databaseName, int serverRoleId = 0)
        {
            var role = BackendStore.Get<JObject>("DatabaseServerRole", serverRoleId);
            // An empty name and an unknown role share one message.
            if (string.IsNullOrWhiteSpace(databaseName) || role == null)
            {
                return Answer(false, Localizer.T("database", "DatabaseNameAndServerRequired"));
            }
            // The trimmed name is checked against the databases of every owner, not only those in
            // scope.
            if (BackendStore.List<DatabaseModel>("Database").Any(d => d.DatabaseName == databaseName.Trim()))
            {
                return Answer(false, Localizer.T("database", "DatabaseExists"));
            }
            // The owner is the signed-in session user; instance, type and server name are copied
            // from the role at creation.
            BackendStore.Save("Database", new DatabaseModel
            {
                DatabaseName = databaseName.Trim(), OwnerId = SessionObjects.ConditionLoginedUserId, OwnerName = SessionObjects.UserName,
                InstanceName = (string)role["InstanceName"], DatabaseType = (string)role["SelectedDatabaseServerType"], ServerName = ServerName(serverRoleId)
            });
            return Answer(true, Localizer.T("database", "DatabaseAdded"));
        }

        public ActionResult ListDatabaseTasks(int databaseId, int? id, int currentPage = 1, string sortBy = "ScheduledDate", string sortOrder = "desc")
        {
            // Tasks are read only when the database is in scope; otherwise the page is empty
            // rather than an error.
            var tasks = Find(databaseId) == null ? new List<DatabaseTaskModel>()
                : BackendStore.List<DatabaseTaskModel>("DatabaseTask").Where(t => t.DatabaseId == databaseId && (id == null || t.DatabaseTaskId == id)).ToList();
            var model = new DatabaseTasksModel { DatabaseId = databaseId };
            model.DatabaseTasks = ListPage.Of(model, tasks, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult RestoreDatabase(int databaseId)
        {
            var database = Find(databaseId);
            if (database == null)
            {
                return HttpNotFound();
            }
            ViewBag.AllowUpload = true;
            ViewBag.SelectedFileName = "";
            // The backup picker starts at the root path "/".
            return PartialView(new RestoreDatabaseModel { DatabaseId = database.DatabaseId, DatabaseName = database.DatabaseName, WebsiteId = database.WebsiteId, WebsiteName = database.WebsiteName, BrowsePath = "/" });
        }

        /// <summary>Schedules the restore of the database from the backup file (a "DatabaseTask" the server runs).</summary>
        [HttpPost]
        public ActionResult RestoreDatabaseFile(int databaseId, string browsePath)
        {
            var database = Find(databaseId);
            // A path ending in "/" is a folder, so only a file path is accepted; a database out of
            // scope gets the same message.
            if (database == null || string.IsNullOrWhiteSpace(browsePath) || browsePath.EndsWith("/"))
            {
                return Answer(false, Localizer.T("restore-database", "SelectBackupFile"));
            }
            // Only a "restore" task record is stored; the backup path is kept only inside its
            // display name.
            BackendStore.Save("DatabaseTask", new DatabaseTaskModel { DatabaseId = databaseId, TaskName = "restore", TaskDisplayName = "Restore from " + browsePath, ScheduledDate = DateTime.Now.ToHCDateString(true) });
            return Answer(true, Localizer.T("restore-database", "RestoreScheduled"));
        }

        public ActionResult TestDatabaseConnection(int databaseId)
        {
            var database = Find(databaseId);
            if (database == null)
            {
                return HttpNotFound();
            }
            // Offers the logins whose list holds this database's name.
            return PartialView(new DatabaseConnectivityModel
            {
                DatabaseId = database.DatabaseId, DatabaseName = database.DatabaseName, InstanceName = database.InstanceName,
                DatabaseUserList = Users().Where(u => (u.Databases ?? new List<string>()).Contains(database.DatabaseName)).Select(u => u.DatabaseUserName).ToList()
            });
        }

        /// <summary>Connecting needs the database server, which the backend stand-in does not run: a login of the database is answered as unreachable.</summary>
        [HttpPost]
        public ActionResult TestConnection(int databaseId, string databaseUserName, string databaseUserPassword)
        {
            var database = Find(databaseId);
            // The login is found by name among the scoped logins, first match.
            var user = Users().FirstOrDefault(u => u.DatabaseUserName == databaseUserName);
            // An unknown database, an unknown login or a login not linked to the database all
            // answer UserNotAssigned as an HTML alert.
            if (database == null || user == null || !(user.Databases ?? new List<string>()).Contains(database.DatabaseName))
            {
                return Content("<div class=\"alert alert-danger\">" + Localizer.T("test-connection", "UserNotAssigned") + "</div>");
            }
            return Content("<div class=\"alert alert-danger\">" + Localizer.T("test-connection", "ServerUnreachable") + "</div>");
        }

        /// <summary>The answer to a dialog's form, or a page's (which has neither): the message, and on success the dialog closed and the list read again (or the script then, where the screen goes on otherwise).</summary>
        internal static JavaScriptResult Answer(bool ok, string message, string then = " Layout.CloseModelDialog(); Grid.Reload();")
        {
            // The message is serialized with Json.NET, so quotes and line breaks become a valid
            // script string; on success the then script is appended, e.g. Answer(false, "x") gives
            // Layout.ShowMainStatusMsg(0, "x");.
            return new JavaScriptResult { Script = "Layout.ShowMainStatusMsg(" + (ok ? 1 : 0) + ", " + Newtonsoft.Json.JsonConvert.SerializeObject(message) + ");" + (ok ? then : "") };
        }

        /// <summary>The database server roles by id, as "instance (type, server)".</summary>
        private static Dictionary<int, string> Instances()
        {
            return BackendStore.List<JObject>("DatabaseServerRole").ToDictionary(r => (int)r["DatabaseServerRoleId"],
                r => string.Format("{0} ({1}, {2})", (string)r["InstanceName"], (string)r["SelectedDatabaseServerType"], ServerName((int)r["DatabaseServerRoleId"])));
        }

        /// <summary>The databases the role's instance holds.</summary>
        private static List<string> RoleDatabases(JObject role)
        {
            // A role without a Databases property reads as an empty list; otherwise the JSON array
            // converts to strings.
            return role["Databases"] == null ? new List<string>() : role["Databases"].ToObject<List<string>>();
        }

        private static string ServerName(int serverRoleId)
        {
            var role = BackendStore.Get<JObject>("DatabaseServerRole", serverRoleId);
            // Two lookups: the role's ServerId, then that Server record's DisplayName; a missing
            // role or server gives null.
            var server = role == null ? null : BackendStore.Get<JObject>("Server", (int)role["ServerId"]);
            return server == null ? null : (string)server["DisplayName"];
        }

        private static List<DatabaseModel> Databases()
        {
            // Reads every record and keeps those whose owner is within scope, materialized so each
            // caller gets its own list.
            return BackendStore.List<DatabaseModel>("Database").Where(d => OwnerScope.Within(d.OwnerId)).ToList();
        }

        private static List<DatabaseUserModel> Users()
        {
            return BackendStore.List<DatabaseUserModel>("DatabaseUser").Where(u => OwnerScope.Within(u.OwnerId)).ToList();
        }

        private static DatabaseModel Find(int id)
        {
            // Null when the id does not exist or is out of scope; actions rely on this to refuse
            // ids they may not touch.
            return Databases().FirstOrDefault(d => d.DatabaseId == id);
        }

        private static DatabaseUserModel FindUser(int id)
        {
            return Users().FirstOrDefault(u => u.DatabaseUserId == id);
        }
    }
}
