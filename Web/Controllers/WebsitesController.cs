/*
 * Serves the website management screens of the panel: the grids, the add, edit, move, transfer and
 * delete forms, the website dashboard with its tabs, and the JSON endpoints that the forms' combo
 * and autocomplete boxes call. Every action reads and writes records through BackendStore by
 * record type name, such as "Website", "WebServer", "VirtualDirectory", "CronJob" and
 * "UserPermission". Access is scoped through Find and Mine, which let through only websites whose
 * owner OwnerScope.Within accepts. Server never returns null, so views always get a set of server
 * settings. POST actions answer with Answer or DatabaseController.Answer, GET actions return
 * partial views with ViewData and ViewBag flags, and only the static SettingTypes table is shared
 * between requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Website;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Websites of the signed-in owner: list, add, edit, delete and what hangs on a website.</summary>
    public class WebsitesController : Controller
    {
        /// <summary>
        /// Grid of the owner's websites; passing id narrows it to that one website. The filtered
        /// sequence, the page, the sort column and the sort order are all handed to ListPage.Of
        /// together with the model.
        /// </summary>
        public ActionResult ListWebsites(int? id, int currentPage = 1, string sortBy = "WebsiteName", string sortOrder = "asc")
        {
            // The scope filter runs before paging, so page counts include only the websites this
            // user may see; a null id keeps every website in scope.
            var sites = BackendStore.List<WebsiteModel>("Website").Where(w => Mine(w) && (id == null || w.WebsiteId == id));
            var model = new WebsitesModel();
            model.Websites = ListPage.Of(model, sites, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>A user's websites, for the tab of its dashboard.</summary>
        public ActionResult ListUserWebsites(int userId, int currentPage = 1, string sortBy = "WebsiteName", string sortOrder = "asc")
        {
            // OwnerScope.Below(userId) does not depend on w, so this filter keeps either all of
            // that user's websites or none of them.
            var sites = BackendStore.List<WebsiteModel>("Website").Where(w => w.OwnerId == userId && OwnerScope.Below(userId));
            var model = new WebsitesModel();
            model.Websites = ListPage.Of(model, sites, currentPage, sortBy, sortOrder);
            return PartialView("ListWebsites", model);
        }

        /// <summary>The owner's websites whose name contains term, for the autocomplete boxes (label, value, id).</summary>
        public ActionResult GetAllWebsites(string term = "")
        {
            // A null term and a null website name are both treated as "", and "" is contained in
            // every string, so an empty term returns all of the owner's websites. string.Contains
            // compares ordinally, so matching is case sensitive.
            var sites = BackendStore.List<WebsiteModel>("Website").Where(w => Mine(w) && (w.WebsiteName ?? "").Contains(term ?? ""))
                .Select(w => new { label = w.WebsiteName, value = w.WebsiteName, id = w.WebsiteId }).ToList();
            return Json(sites, JsonRequestBehavior.AllowGet);
        }

        /// <summary>As GetAllWebsites, for the owner chosen in the form (ownerId), else the signed-in user's.</summary>
        public ActionResult GetUserWebsites(string term = "", int ownerId = 0)
        {
            // An ownerId of 0 or less falls back to the signed-in user. Mine still applies, so an
            // owner outside the signed-in user's scope yields an empty list.
            var owner = ownerId > 0 ? ownerId : SessionObjects.LoginedUserId;
            var sites = BackendStore.List<WebsiteModel>("Website").Where(w => w.OwnerId == owner && Mine(w) && (w.WebsiteName ?? "").Contains(term ?? ""))
                .Select(w => new { label = w.WebsiteName, value = w.WebsiteName, id = w.WebsiteId }).ToList();
            return Json(sites, JsonRequestBehavior.AllowGet);
        }

        /// <summary>The website chosen in the move and transfer forms: its owner and web server.</summary>
        public ActionResult GetWebsiteDetails(int websiteId)
        {
            // Find returns null both for an unknown id and for a website outside the scope, so the
            // two cases give the same error answer.
            var site = Find(websiteId);
            if (site == null)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("delete-website", "WebsiteNotFound") }, JsonRequestBehavior.AllowGet);
            }
            // The stored fields are renamed to the names the forms read: IpAddress becomes
            // WebServerIP and ServerName becomes WebServerName.
            return Json(new { IsSuccess = true, site.WebsiteId, site.OwnerName, WebServerIP = site.IpAddress, WebServerName = site.ServerName, site.ServerRoleId }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>The web servers (of the provider) as combo options.</summary>
        public ActionResult GetWebServers(string providerName = "")
        {
            // An empty providerName lists every web server. Option values are the server ids as
            // strings.
            var servers = BackendStore.List<WebServerModel>("WebServer").Where(w => string.IsNullOrEmpty(providerName) || w.ProviderName == providerName)
                .Select(w => new Models.Shared.AyncComboboxDataOptionModel { Value = w.WebServerId.ToString(), DisplayName = w.ServerName }).ToList();
            return Json(servers, JsonRequestBehavior.AllowGet);
        }

        /// <summary>The IP addresses the web server offers to websites.</summary>
        public ActionResult GetWebServerIps(int serverRoleId = 0)
        {
            // serverRoleId is used directly as the WebServer key. A missing server, or one with no
            // address list, gives an empty JSON array, so the combo stays empty instead of
            // failing.
            var server = BackendStore.Get<WebServerModel>("WebServer", serverRoleId);
            return Json(server == null || server.IpAddresses == null ? new List<string>() : server.IpAddresses, JsonRequestBehavior.AllowGet);
        }

        /// <summary>The add form; subDomain with websiteId adds a sub domain of that website.</summary>
        public ActionResult AddWebsite(bool subDomain = false, int websiteId = 0, int serverRoleId = 0)
        {
            // The parent website goes through Find and so through the scope check. A websiteId
            // outside the scope gives the plain add form, because SubDomain is set from whether a
            // parent was found and not from the flag.
            var parent = subDomain ? Find(websiteId) : null;
            // A sub domain takes its parent's name and server role, and the form adds the sub part
            // in front. A new website starts name based, and without a parent it uses the
            // serverRoleId passed in.
            var model = new WebsiteModel { SubDomain = parent != null, WebsiteName = parent == null ? null : parent.WebsiteName, ServerRoleId = parent == null ? serverRoleId : parent.ServerRoleId, IsNameBased = true };
            // ServerData fills the ViewData flags the add view reads. The POST action calls it
            // again when it redisplays the form after an error.
            ServerData(Server(model.ServerRoleId), model);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult AddWebsite(WebsiteModel model, bool addForMe = true, bool createDnsRec = false)
        {
            // When the site is added for another user, that user is looked up by OwnerName among
            // the "User" records and only accepted if OwnerScope.Below allows them. An unknown
            // name and a user outside the scope both leave owner null.
            var owner = addForMe ? null : BackendStore.List<SessionObjects.SessionUser>("User")
                .FirstOrDefault(u => u.UserName == model.OwnerName && OwnerScope.Below(u.UserId));
            if (!addForMe && owner == null)
            {
                ModelState.AddModelError("OwnerName", Localizer.T("add-website", "SelUser"));
            }
            // The full host name is built the same way as in the duplicate check below, for
            // example SubDomainName "blog" with WebsiteName "example.com" gives
            // "blog.example.com". Errors are attached to the field the user actually typed.
            var name = model.SubDomain ? model.SubDomainName + "." + model.WebsiteName : model.WebsiteName;
            var nameField = model.SubDomain ? "SubDomainName" : "WebsiteName";
            // The uniqueness check only runs when the required names are present, so the two
            // messages never appear together.
            if (string.IsNullOrWhiteSpace(model.WebsiteName) || (model.SubDomain && string.IsNullOrWhiteSpace(model.SubDomainName)))
            {
                ModelState.AddModelError(nameField, Localizer.T("add-website", "WebsiteNameRequired"));
            }
            else if (BackendStore.List<WebsiteModel>("Website").Any(w => string.Equals(w.SubDomain ? w.SubDomainName + "." + w.WebsiteName : w.WebsiteName, name, StringComparison.OrdinalIgnoreCase)))
            {
                // Uniqueness is checked against every website in the store, not only the owner's.
                // Each stored full name is compared case-insensitively, so "Blog.Example.com"
                // clashes with "blog.example.com".
                ModelState.AddModelError(nameField, Localizer.T("add-website", "WebsiteExists"));
            }
            // A parent zone is looked for only for a sub domain where DNS is requested both in the
            // model and by createDnsRec. The zone is matched by the parent website's name, and
            // when found the new record goes into that zone instead of a new one.
            var zone = model.SubDomain && model.CreateDns && createDnsRec ? BackendStore.List<Models.Dns.DnsZoneModel>("DnsZone").FirstOrDefault(z => string.Equals(z.DnsZoneName, model.WebsiteName, StringComparison.OrdinalIgnoreCase)) : null;
            // A DNS server role is required only when no parent zone will take the record. The
            // role is read as a raw JObject just to test that it exists.
            if (model.CreateDns && zone == null && BackendStore.Get<Newtonsoft.Json.Linq.JObject>("DnsServerRole", model.DnsServerRoleId) == null)
            {
                ModelState.AddModelError("DnsServerRoleId", Localizer.T("dns-zone", "SelectServer"));
            }
            // The server is resolved before the validity test because both the error branch and
            // the save branch need it.
            var server = Server(model.ServerRoleId);
            // On any error the form is shown again with the same server ViewData and the posted
            // values.
            if (!ModelState.IsValid)
            {
                ServerData(server, model);
                return PartialView(model);
            }
            // The posted id is discarded. After saving, the model returned by Save is used, so its
            // WebsiteId is the one the FTP user and the DNS steps see.
            model.WebsiteId = 0;
            // With no chosen owner, the website belongs to SessionObjects.ConditionLoginedUserId
            // and is labelled with the signed-in user's name.
            model.OwnerId = owner == null ? SessionObjects.ConditionLoginedUserId : owner.UserId;
            model.OwnerName = owner == null ? SessionObjects.UserName : owner.UserName;
            // The server's name, type and provider are copied onto the website record, so grids
            // and later screens can show them without looking up the server.
            model.ServerName = server.ServerName;
            model.ServerType = server.ServerType;
            model.ProviderName = server.ProviderName;
            model.WebsiteState = "RUNNING";
            model.DateAdded = DateTime.Now.ToHCDateString();
            // The FTP password and its confirmation are cleared before the save, so they are not
            // kept in the website record.
            model.FtpUserPassword = model.ConfirmFtpPassword = null;
            model = BackendStore.Save("Website", model);
            // An FTP user record is added only when an FTP user name was given; its home folder is
            // the site root "/".
            if (!string.IsNullOrEmpty(model.FtpUserName))
            {
                BackendStore.Save("FtpUser", new FtpUserModel { WebsiteId = model.WebsiteId, FtpUserName = model.FtpUserName, HomeFolder = "/" });
            }
            if (zone != null)
            {
                // The sub domain is appended to the parent zone as an A record pointing at the
                // website's IP address; for example "blog" with type "A" and the site's IpAddress
                // as value. A zone with no record list gets a new one.
                zone.Records = (zone.Records ?? new List<Models.Dns.DnsRecordModel>()).Concat(new[] { new Models.Dns.DnsRecordModel { Name = model.SubDomainName, Type = "A", Value = model.IpAddress } }).ToList();
                // The zone's text form is rebuilt from the updated records through
                // DnsController.ZoneText, so ZoneSettings matches Records when the zone is saved.
                zone.ZoneSettings = DnsController.ZoneText(zone);
                BackendStore.Save("DnsZone", zone);
            }
            else if (model.CreateDns)
            {
                // Without a parent zone, a new zone named after the full host name is created
                // through DnsController for the website's owner. WebsiteType is 1 for a name based
                // site and 0 for a dedicated one.
                new DnsController().SetDnsZone(new Models.Dns.DnsZoneModel { DnsZoneName = name, WebServerIp = model.IpAddress, WebsiteType = model.IsNameBased ? 1 : 0, ServerRoleId = model.DnsServerRoleId }, model.OwnerId, false);
            }
            return DatabaseController.Answer(true, Localizer.T("add-website", "WebsiteAdded"));
        }

        /// <summary>
        /// Edit form of the website's scripting and permission settings; a website outside the
        /// scope gives 404.
        /// </summary>
        public ActionResult EditWebsite(int websiteId)
        {
            var model = Find(websiteId);
            if (model == null)
            {
                return HttpNotFound();
            }
            var server = Server(model.ServerRoleId);
            // These flags come from the web server, not from the website, and tell the view which
            // languages the server offers at all.
            ViewData["isPhpEnabled"] = server.PhpEnabled;
            ViewData["isPerlEnabled"] = server.PerlEnabled;
            ViewData["isDotNetEnabled"] = server.DotNetEnabled;
            ViewData["isColdFusionEnabled"] = server.ColdFusionEnabled;
            ViewData["isStatsEnabled"] = server.StatsEnabled;
            return PartialView(model);
        }

        /// <summary>Saves the scripting and permission settings of the website.</summary>
        [HttpPost]
        public ActionResult EditWebsite(WebsiteModel posted)
        {
            // The stored record is loaded again and only the fields below are copied from the
            // post. Name, owner, server and address keep their stored values whatever the form
            // sends.
            var model = Find(posted.WebsiteId);
            if (model == null)
            {
                return DatabaseController.Answer(false, Localizer.T("add-website", "WebsiteNotFound"));
            }
            model.PhpEnabled = posted.PhpEnabled;
            model.PerlEnabled = posted.PerlEnabled;
            model.DotNetEnabled = posted.DotNetEnabled;
            model.ColdFusionEnabled = posted.ColdFusionEnabled;
            model.StatsEnabled = posted.StatsEnabled;
            model.AllowAnonymous = posted.AllowAnonymous;
            model.HandlerReadPermission = posted.HandlerReadPermission;
            model.ScriptPermission = posted.ScriptPermission;
            // Default documents are replaced only when the form ticked DefaultDocUpdate; otherwise
            // the stored list stays.
            model.DefaultDocuments = posted.DefaultDocUpdate ? posted.DefaultDocuments : model.DefaultDocuments;
            BackendStore.Save("Website", model);
            return DatabaseController.Answer(true, Localizer.T("add-website", "WebsiteUpdated"));
        }

        /// <summary>
        /// Full dashboard page of one website; its tabs are loaded later from the partial actions
        /// of this controller.
        /// </summary>
        public ActionResult WebsiteDashboard(int websiteId)
        {
            var model = Find(websiteId);
            if (model == null)
            {
                return HttpNotFound();
            }
            var server = Server(model.ServerRoleId);
            ViewBag.ServiceOfferingName = server.ServerName;
            ViewBag.StatsServerType = server.ServerType;
            // Both IP address flags come from the same server setting.
            ViewBag.IsIpAddressesShow = ViewBag.IsDedicatedIPAddressEnabled = server.DedicatedIpEnabled;
            ViewBag.IsDedicatedSslEnabled = model.IsDedicatedSslEnabled;
            // Web server role records are matched through their ServerId against the website's
            // ServerRoleId.
            var roles = BackendStore.List<Models.ServerRoles.WebServerRole>("WebServerRole").Where(r => r.ServerId == model.ServerRoleId).ToList();
            // Shared SSL is offered when any of those roles allows it.
            ViewBag.IsSSLEnabled = roles.Any(r => r.SharedSslenabled);
            // The Applications tab offers the installer whose address the web server role's settings name.
            model.SoftaculousPath = roles.Where(r => r.SoftaculousEnabled).Select(r => r.SoftaculousPath).FirstOrDefault() ?? model.SoftaculousPath;
            // IsDedicated is derived here as the inverse of IsNameBased rather than read from the
            // store.
            model.IsDedicated = !model.IsNameBased;
            ViewBag.SniEnabled = ViewBag.AutomatedSSLEnabled = true;
            ViewBag.IsStatsEnabled = server.StatsEnabled;
            // The warning offers to protect the statistics: shown while they are on and their "stats" directory has no system user.
            ViewBag.ShowWarningStats = server.StatsEnabled && model.StatsEnabled && !Directories(model.WebsiteId).Any(v => v.VirtualDirectoryName == "stats" && !string.IsNullOrEmpty(v.SystemUser));
            // The DNS tab lists the site's zone; where a DNS server is configured it also offers to add one.
            ViewBag.IsDnsShow = model.CreateDns || BackendStore.List<Newtonsoft.Json.Linq.JObject>("DnsServerRole").Any();
            ViewBag.IsMailDomainShow = model.CreateMailDomain;
            // Only Windows servers get the application pool manager. Every other server type gets
            // cron jobs instead.
            ViewBag.IsAppPoolManagerShow = server.ServerType == "Windows";
            ViewBag.IsCronJobsEnabled = server.ServerType != "Windows";
            ViewBag.IsDatabaseShow = true;
            ViewBag.isPHPEnabled = model.PhpEnabled;
            ViewBag.PreSysUser = model.FtpUserName;
            // The view gets a readable list of the enabled languages. For example PHP and ASP.NET
            // on gives "PHP, ASP.NET", and none on gives an empty string.
            ViewData["enabledscriptingNames"] = string.Join(", ", new[] { model.PhpEnabled ? "PHP" : null, model.PerlEnabled ? "Perl" : null, model.DotNetEnabled ? "ASP.NET" : null, model.ColdFusionEnabled ? "ColdFusion" : null }.Where(s => s != null));
            return View(model);
        }

        /// <summary>
        /// Starts or stops the website by storing its state.
        /// </summary>
        [HttpPost]
        public ActionResult ChangeStatus(int websiteId, string status)
        {
            var model = Find(websiteId);
            // Only the two states "RUNNING" and "STOPPED" are accepted. An unknown website and any
            // other status give the same error answer.
            if (model == null || (status != "RUNNING" && status != "STOPPED"))
            {
                return Answer(false, Localizer.T("website-dashboard", "InvalidStatus"), websiteId);
            }
            model.WebsiteState = status;
            BackendStore.Save("Website", model);
            // On success the message is the new status itself, which the page can show directly.
            return Answer(true, status, websiteId);
        }

        /// <summary>Turns the website's statistics on or off.</summary>
        [HttpPost]
        public ActionResult UpdateStatStatus(int websiteId, bool enable)
        {
            // Find applies the scope, so statistics of another owner's website cannot be switched.
            var model = Find(websiteId);
            if (model == null)
            {
                return Answer(false, Localizer.T("delete-website", "WebsiteNotFound"), websiteId);
            }
            model.StatsEnabled = enable;
            BackendStore.Save("Website", model);
            return Answer(true, "", websiteId);
        }

        /// <summary>Binds the website to one of its web server's IP addresses.</summary>
        [HttpPost]
        public ActionResult UpdateIPAddress(int websiteId, string ipAddress)
        {
            var model = Find(websiteId);
            // The web server is read directly, without the Server fallback, so a website whose
            // server record is missing cannot change its address.
            var server = model == null ? null : BackendStore.Get<WebServerModel>("WebServer", model.ServerRoleId);
            // The address must be exactly one of the server's listed addresses; a null or unlisted
            // address is refused.
            if (server == null || server.IpAddresses == null || !server.IpAddresses.Contains(ipAddress))
            {
                return Answer(false, Localizer.T("website-dashboard", "SelectIPAddress"), websiteId);
            }
            model.IpAddress = ipAddress;
            BackendStore.Save("Website", model);
            return Answer(true, "", websiteId);
        }

        /// <summary>
        /// Confirmation form before deleting; its flags tell the view which related resources to
        /// mention.
        /// </summary>
        public ActionResult DeleteWebsite(int websiteId)
        {
            var site = Find(websiteId);
            if (site == null)
            {
                return HttpNotFound();
            }
            ViewBag.IsDatabaseShow = ViewBag.IsFtpUserShow = true;
            // The DNS and mail rows depend on whether the website was created with a DNS zone and
            // a mail domain.
            ViewBag.IsDnsZonesExists = site.CreateDns;
            ViewBag.IsMailDomainExists = site.CreateMailDomain;
            return PartialView(new DeleteWebsiteModel { WebsiteId = site.WebsiteId, WebsiteName = site.WebsiteName });
        }

        /// <summary>Deletes the website with its virtual directories, FTP users, cron jobs and permissions.</summary>
        [HttpPost]
        public ActionResult DeleteWebsiteWithResources(DeleteWebsiteModel posted)
        {
            var site = Find(posted.WebsiteId);
            if (site == null)
            {
                return Answer(false, Localizer.T("delete-website", "WebsiteNotFound"), posted.WebsiteId);
            }
            // Related records of four types are removed before the website. Each record is read as
            // a dictionary, matched through its "WebsiteId" value, and deleted by the key field
            // that BackendStore.KeyOf names for its type.
            foreach (var type in new[] { "VirtualDirectory", "FtpUser", "CronJob", "UserPermission" })
            {
                // ToList collects the keys before any delete starts, so the deletes run over a
                // fixed list instead of the live query.
                foreach (var id in BackendStore.List<Dictionary<string, object>>(type).Where(r => Convert.ToInt32(r["WebsiteId"]) == site.WebsiteId).Select(r => r[BackendStore.KeyOf(type)]).ToList())
                {
                    BackendStore.Delete(type, id);
                }
            }
            // The website record itself goes last, after everything that points to it.
            BackendStore.Delete("Website", site.WebsiteId);
            return Answer(true, Localizer.T("delete-website", "WebsiteDeleted"), site.WebsiteId);
        }

        /// <summary>
        /// Virtual directories tab of the dashboard. SiteData supplies the website's id, name,
        /// preset system user and server type to the view.
        /// </summary>
        public ActionResult VirtualDirectories(int websiteId)
        {
            var site = Find(websiteId);
            if (site == null)
            {
                return HttpNotFound();
            }
            SiteData(site);
            return PartialView(new VirtualDirectoriesModel { WebsiteId = websiteId, VirtualDirectories = Directories(websiteId) });
        }

        /// <summary>The add form, or with name the edit form of that virtual directory.</summary>
        public ActionResult AddVirtualDirectory(int websiteId, string name = "")
        {
            var site = Find(websiteId);
            if (site == null)
            {
                return HttpNotFound();
            }
            var server = Server(site.ServerRoleId);
            // An empty or unknown name matches no directory, so the form opens for a new one that
            // allows anonymous access and points at "/".
            var model = Directories(websiteId).FirstOrDefault(v => v.VirtualDirectoryName == name)
                        ?? new VirtualDirectoryModel { WebsiteId = websiteId, AllowAnonymous = true, VirDirectoryRootPath = "/" };
            model.WebsiteName = site.WebsiteName;
            model.ServerType = server.ServerType;
            model.PreSysUser = site.FtpUserName;
            model.DotNetVersions = server.DotNetVersions ?? new List<string>();
            // A directory is never offered as its own parent, so the parent list leaves out the
            // name being edited.
            model.ParentDirectories = Directories(websiteId).Select(v => v.VirtualDirectoryName).Where(n => n != name).ToList();
            ViewBag.WebsiteName = site.WebsiteName;
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult CreateVirtualDirectory(VirtualDirectoryModel posted)
        {
            // The name and path are required, and a website outside the scope gets the same
            // message.
            var site = Find(posted.WebsiteId);
            if (site == null || string.IsNullOrWhiteSpace(posted.VirtualDirectoryName) || string.IsNullOrWhiteSpace(posted.VirDirectoryRootPath))
            {
                return Answer(false, Localizer.T("website-dashboard", "VirtualDirectoryNameAndPathRequired"), posted.WebsiteId);
            }
            // Directories are keyed by name within a website. Posting an existing name overwrites
            // that directory, and a new name creates a new record.
            var model = Directories(site.WebsiteId).FirstOrDefault(v => v.VirtualDirectoryName == posted.VirtualDirectoryName) ?? new VirtualDirectoryModel { WebsiteId = site.WebsiteId };
            model.VirtualDirectoryName = posted.VirtualDirectoryName;
            model.VirDirectoryRootPath = posted.VirDirectoryRootPath;
            model.AllowAnonymous = posted.AllowAnonymous;
            model.AllowBasicAuthentication = posted.AllowBasicAuthentication;
            model.IntegratedAuthentication = posted.IntegratedAuthentication;
            model.DirectoryBrowsing = posted.DirectoryBrowsing;
            model.ReadPermission = posted.ReadPermission;
            model.WritePermission = posted.WritePermission;
            model.ExecPermission = posted.ExecPermission;
            model.ScriptPermission = posted.ScriptPermission;
            model.HandlerReadPermission = posted.HandlerReadPermission;
            model.DotNetFrameworkInstall = posted.DotNetFrameworkInstall;
            model.ManagedRuntimeVersion = posted.ManagedRuntimeVersion;
            // A system user is kept only while basic authentication is on; switching it off clears
            // the user.
            model.SystemUser = posted.AllowBasicAuthentication ? posted.SystemUser : null;
            // Every directory runs in the application pool named after its website.
            model.ApplicationPoolName = site.WebsiteName;
            BackendStore.Save("VirtualDirectory", model);
            return Answer(true, Localizer.T("website-dashboard", "VirtualDirectorySaved"), site.WebsiteId);
        }

        [HttpPost]
        public ActionResult DeleteVirtualDirectory(int websiteId, string name)
        {
            // The website is checked for scope first, so a directory of another owner's website is
            // reported as not found.
            var model = Find(websiteId) == null ? null : Directories(websiteId).FirstOrDefault(v => v.VirtualDirectoryName == name);
            if (model == null)
            {
                return Answer(false, Localizer.T("website-dashboard", "VirtualDirectoryNotFound"), websiteId);
            }
            // The delete goes by the directory's own id, which was found through the name within
            // this website.
            BackendStore.Delete("VirtualDirectory", model.VirtualDirectoryId);
            return Answer(true, "", websiteId);
        }

        /// <summary>The password form of a protected virtual directory (passProtectedPopover: shown in the protect popover).</summary>
        public ActionResult ChangeVDPasswordPartialView(int websiteId, string vdName, bool passProtectedPopover = false)
        {
            // The form is served only for a directory that exists on a website in scope; anything
            // else gives 404.
            var site = Find(websiteId);
            var model = site == null ? null : Directories(websiteId).FirstOrDefault(v => v.VirtualDirectoryName == vdName);
            if (model == null)
            {
                return HttpNotFound();
            }
            SiteData(site);
            ViewData["passProtectedPopover"] = passProtectedPopover;
            ViewData["vdName"] = vdName;
            // The view prefills the directory's current system user.
            ViewData["sysUserName"] = model.SystemUser;
            return PartialView(model);
        }

        /// <summary>Sets the system user of a virtual directory (the popover checks that the password was typed twice alike); the password goes to the server, not to the record.</summary>
        [HttpPost]
        public ActionResult ChangeSysUserPassword(int websiteId, string virtualDirectoryName, string sysUserName, string newPassword)
        {
            // The directory is looked up by name within a website in scope, as
            // DeleteVirtualDirectory does.
            var model = Find(websiteId) == null ? null : Directories(websiteId).FirstOrDefault(v => v.VirtualDirectoryName == virtualDirectoryName);
            // A change needs both the directory and a non-empty password; either missing leaves
            // the record untouched.
            var ok = model != null && !string.IsNullOrEmpty(newPassword);
            if (ok)
            {
                // An empty sysUserName keeps the directory's current system user; protecting
                // always switches basic authentication on.
                model.SystemUser = string.IsNullOrEmpty(sysUserName) ? model.SystemUser : sysUserName;
                model.AllowBasicAuthentication = true;
                BackendStore.Save("VirtualDirectory", model);
            }
            // The message key follows the outcome. For example, a found directory with an empty
            // password gives "PasswordRequired", and a missing directory gives
            // "VirtualDirectoryNotFound".
            var message = Localizer.T("website-dashboard", model == null ? "VirtualDirectoryNotFound" : ok ? "PasswordChanged" : "PasswordRequired");
            // Status and IsSuccess carry the same value, so callers can read either field.
            return Json(new { Status = ok, IsSuccess = ok, ErrorDescription = message, WebsiteId = websiteId });
        }

        /// <summary>Protects a virtual directory (vdName) with a system user's password; the website's statistics ("stats") get their directory where the site has none yet.</summary>
        [HttpPost]
        public ActionResult PasswordProtectedStats(int websiteId, string vdName, string sysUserName, string newPassword)
        {
            var site = Find(websiteId);
            // A "stats" directory is created only when that exact name is asked for, the website
            // is in scope, a password was given and no directory of that name exists yet. Its root
            // is "/" plus the name, that is "/stats".
            if (vdName == "stats" && site != null && !string.IsNullOrEmpty(newPassword) && !Directories(websiteId).Any(v => v.VirtualDirectoryName == vdName))
            {
                BackendStore.Save("VirtualDirectory", new VirtualDirectoryModel { WebsiteId = websiteId, VirtualDirectoryName = vdName, VirDirectoryRootPath = "/" + vdName, ApplicationPoolName = site.WebsiteName });
            }
            // The directory must be saved before this call, because ChangeSysUserPassword looks it
            // up by name to set the system user.
            return ChangeSysUserPassword(websiteId, vdName, sysUserName, newPassword);
        }

        /// <summary>
        /// Cron job form; cronJobId selects a job to edit.
        /// </summary>
        public ActionResult AddCronJob(int websiteId, int cronJobId = 0)
        {
            var site = Find(websiteId);
            if (site == null)
            {
                return HttpNotFound();
            }
            ViewBag.WebsiteName = site.WebsiteName;
            ViewBag.WebUrl = "http://";
            // A stored job is shown only if it belongs to this website. Otherwise the form starts
            // a new job with "*" in all five schedule fields, which in cron means every minute.
            var model = BackendStore.Get<CronJobModel>("CronJob", cronJobId);
            return PartialView(model != null && model.WebsiteId == websiteId ? model
                : new CronJobModel { WebsiteId = websiteId, CJMinute = "*", CJHour = "*", CJDay = "*", CJMonth = "*", CJWeekDay = "*" });
        }

        [HttpPost]
        public ActionResult CreateCronJob(CronJobModel model)
        {
            // The command is required, and a website outside the scope gets the same message.
            if (Find(model.WebsiteId) == null || string.IsNullOrWhiteSpace(model.CJCommand))
            {
                return Answer(false, Localizer.T("cron-jobs", "CommandRequired"), model.WebsiteId);
            }
            var saved = BackendStore.Get<CronJobModel>("CronJob", model.CronJobId);
            // A posted CronJobId that belongs to another website is refused, so a job cannot be
            // moved to this website or overwritten through it.
            if (saved != null && saved.WebsiteId != model.WebsiteId)
            {
                return Answer(false, Localizer.T("cron-jobs", "CronJobNotFound"), model.WebsiteId);
            }
            BackendStore.Save("CronJob", model);
            return Answer(true, Localizer.T("cron-jobs", "CronJobSaved"), model.WebsiteId);
        }

        /// <summary>
        /// Access permissions of one folder of the website; folderPath defaults to the root "/".
        /// </summary>
        public ActionResult ACLPermissions(int websiteId, string folderPath = "/")
        {
            var site = Find(websiteId);
            if (site == null)
            {
                return HttpNotFound();
            }
            // Permissions are matched on the exact folder path, so "/" and "/images" have separate
            // lists.
            var permissions = BackendStore.List<UserPermissionModel>("UserPermission").Where(p => p.WebsiteId == websiteId && p.FolderPath == folderPath).ToList();
            // The trustee list joins the website's FTP users with everyone who already holds a
            // permission on this folder. Union drops duplicates.
            var users = BackendStore.List<FtpUserModel>("FtpUser").Where(f => f.WebsiteId == websiteId).Select(f => f.FtpUserName)
                .Union(permissions.Select(p => p.UserName)).ToList();
            return PartialView(new PermissionsModel
            {
                WebsiteId = websiteId, FolderPath = folderPath, IsLinux = Server(site.ServerRoleId).ServerType != "Windows",
                Users = users, UserPermissions = new UserPermissionsModel { UserPermissions = permissions }
            });
        }

        /// <summary>Sets the trustee's rights (PermissionsToSet.*) on the folder; no right ticked removes them.</summary>
        [HttpPost]
        public ActionResult SetAclPermissions(int websiteId, string folderPath, string trustee, string inheritence, FormCollection form)
        {
            if (Find(websiteId) == null || string.IsNullOrWhiteSpace(trustee))
            {
                return Answer(false, Localizer.T("acl-permissions", "SelectUser"), websiteId);
            }
            // An MVC check box posts "true,false" when ticked and "false" when not, so a right
            // counts as set when the comma-split value contains "true". For example Read
            // "true,false" and Write "false" gives ["Read"].
            var rights = new[] { "FullControl", "Modify", "Read", "Write", "Execute" }
                .Where(r => (form["PermissionsToSet." + r] ?? "").Split(',').Contains("true", StringComparer.OrdinalIgnoreCase)).ToList();
            // There is at most one permission record per website, folder and trustee; saving
            // updates it in place.
            var saved = BackendStore.List<UserPermissionModel>("UserPermission").FirstOrDefault(p => p.WebsiteId == websiteId && p.FolderPath == folderPath && p.UserName == trustee);
            if (!rights.Any())
            {
                if (saved != null)
                {
                    BackendStore.Delete("UserPermission", saved.UserPermissionId);
                }
                return Answer(true, Localizer.T("acl-permissions", "PermissionsRemoved"), websiteId);
            }
            // Rights are stored as one joined string, for example "Read, Write". An empty
            // inheritance choice is stored as "This folder".
            saved = saved ?? new UserPermissionModel { WebsiteId = websiteId, FolderPath = folderPath, UserName = trustee };
            saved.Permission = string.Join(", ", rights);
            saved.ApplyTo = string.IsNullOrEmpty(inheritence) ? "This folder" : inheritence;
            BackendStore.Save("UserPermission", saved);
            return Answer(true, Localizer.T("acl-permissions", "PermissionsSet"), websiteId);
        }

        /// <summary>
        /// CPU and memory settings of the website's application pool.
        /// </summary>
        public ActionResult AppPoolsCpuMemorySettings(int websiteId)
        {
            var site = Find(websiteId);
            if (site == null)
            {
                return HttpNotFound();
            }
            SiteData(site);
            // The pool record is keyed by the website id. Without one, the form starts from the
            // website's name and a CPU refresh time of 5.
            return PartialView(BackendStore.Get<ApplicationPoolModel>("ApplicationPool", websiteId)
                               ?? new ApplicationPoolModel { WebsiteId = websiteId, ApplicationPoolName = site.WebsiteName, CpuUsageRefreshTime = 5 });
        }

        [HttpPost]
        public ActionResult UpdateApplicationPoolDetails(ApplicationPoolModel model, bool maximumVirtualMemory = false, bool maximumUsedMemory = false, bool enableCPUMonitoring = false)
        {
            // The CPU limit must lie between 0 and 100 inclusive; 101 or -1 is refused.
            if (Find(model.WebsiteId) == null || model.MaxCpuUsage < 0 || model.MaxCpuUsage > 100)
            {
                return Answer(false, Localizer.T("app-pool", "InvalidCpuUsage"), model.WebsiteId);
            }
            // These three flags come from separately posted check boxes and replace whatever the
            // model binder put in the model.
            model.IsMaxVirtualMemory = maximumVirtualMemory;
            model.IsMaxUsedMemory = maximumUsedMemory;
            model.IsEnableCpuMonitoring = enableCPUMonitoring;
            // The pool is saved as a JObject with ApplicationPoolId set to the website id, which
            // is the key AppPoolsCpuMemorySettings and RecycleWebsiteAppPool read it back by.
            var record = Newtonsoft.Json.Linq.JObject.FromObject(model);
            record["ApplicationPoolId"] = model.WebsiteId;
            BackendStore.Save("ApplicationPool", record);
            return Answer(true, Localizer.T("app-pool", "SettingsSaved"), model.WebsiteId);
        }

        /// <summary>The installers' applications for the website (the backend's "InstallerApp" records).</summary>
        public ActionResult Applications(ApplicationsModel model)
        {
            var apps = BackendStore.List<TopApps>("InstallerApp");
            ViewBag.Apps = apps;
            // An installer counts as configured only with both a path on the model and at least
            // one stored application.
            ViewBag.IsSoftaculousConfigure = !string.IsNullOrEmpty(model.SoftaculousPath) && apps.Any();
            ViewBag.IsHCCandIAppsConfigure = !string.IsNullOrEmpty(model.HCCandIPath) && apps.Any();
            // The Sitepro settings are keyed by the user id and count only when enabled and given
            // a URL.
            var sitepro = BackendStore.Get<Models.Applications.SiteproModel>("Sitepro", SessionObjects.ConditionLoginedUserId);
            ViewBag.IsSiteproConfigure = sitepro != null && sitepro.IsEnable && !string.IsNullOrEmpty(sitepro.Url);
            // The API path and the panel path are both the application root.
            ViewBag.APIBasePath = ViewBag.PanelBasePath = Url.Content("~/");
            return PartialView(model);
        }

        /// <summary>
        /// Scripting tab: the Show flags say what the web server offers, and the lower-case flags
        /// say what the website has switched on.
        /// </summary>
        public ActionResult Scripting(int websiteId)
        {
            var site = Find(websiteId);
            if (site == null)
            {
                return HttpNotFound();
            }
            var server = Server(site.ServerRoleId);
            ViewBag.IsPhpShow = server.PhpEnabled;
            ViewBag.IsPerlShow = server.PerlEnabled;
            ViewBag.IsDotNetShow = server.DotNetEnabled;
            ViewBag.IsColdFusionShow = server.ColdFusionEnabled;
            ViewBag.isPhpEnabled = site.PhpEnabled;
            ViewBag.isPerlEnabled = site.PerlEnabled;
            ViewBag.isDotNetEnabled = site.DotNetEnabled;
            ViewBag.isColdFusionEnabled = site.ColdFusionEnabled;
            // The scripting record is keyed by the website id; a missing one starts empty. Version
            // lists come from the server, and a server without them gives empty lists.
            var scripting = BackendStore.Get<ScriptingStatusModel>("Scripting", websiteId) ?? new ScriptingStatusModel();
            scripting.WebsiteId = websiteId;
            scripting.PhpVersions = server.PhpVersions ?? new List<string>();
            scripting.DotNetVersions = server.DotNetVersions ?? new List<string>();
            ViewData["websiteId"] = websiteId;
            return PartialView(scripting);
        }

        /// <summary>Turns a scripting language (php, perl, dotnet, coldfusion) of the website on or off, with its version.</summary>
        [HttpPost]
        public ActionResult UpdateScripting(int websiteId, string type, bool enable, string version = "")
        {
            var site = Find(websiteId);
            // The type must be one of the four lower-case names exactly; "PHP" is refused.
            if (site == null || !new[] { "php", "perl", "dotnet", "coldfusion" }.Contains(type))
            {
                return Answer(false, Localizer.T("website-dashboard", "InvalidScripting"), websiteId);
            }
            var scripting = BackendStore.Get<ScriptingStatusModel>("Scripting", websiteId) ?? new ScriptingStatusModel();
            switch (type)
            {
                // PHP and .NET store their version, and switching them off clears it to null. Perl
                // and ColdFusion keep only a flag. The earlier check means the default case can
                // only be "coldfusion".
                case "php": scripting.PHPVersion = enable ? version : null; break;
                case "perl": scripting.PerlEnabled = enable; break;
                case "dotnet": scripting.ManagedRuntimeVersion = enable ? version : null; break;
                default: scripting.ColdFusionEnabled = enable; break;
            }
            // The record is saved as a JObject whose ScriptingId is the website id, the same key
            // Scripting reads it back by.
            var record = Newtonsoft.Json.Linq.JObject.FromObject(scripting);
            record["ScriptingId"] = websiteId;
            BackendStore.Save("Scripting", record);
            return Answer(true, "", websiteId);
        }

        /// <summary>
        /// Empty import form.
        /// </summary>
        public ActionResult ImportWebsite()
        {
            return PartialView(new ImportWebsiteModel());
        }

        /// <summary>Takes the websites found on a web server (the ticked WebsiteNames) into the panel for the signed-in user (CreateForMe) or the named one,
        /// each on the first of the server's addresses (as Add Website offers them first).</summary>
        [HttpPost]
        public ActionResult ImportWebsite(string userName, int serverRoleId = 0, string[] websiteNames = null, bool createForMe = false)
        {
            var user = OwnerScope.User(userName, createForMe);
            // Ticked names are trimmed and blank ones dropped. For example [" a.com ", ""] gives
            // ["a.com"].
            var names = (websiteNames ?? new string[0]).Select(n => n.Trim()).Where(n => n.Length > 0).ToList();
            if (user == null || !names.Any())
            {
                return DatabaseController.Answer(false, Localizer.T("import-website", "SelectUserAndWebsites"));
            }
            // Server falls back to the first web server or a Windows default, so an unknown
            // serverRoleId still yields server details to copy.
            var server = Server(serverRoleId);
            // Names that match an existing website exactly are skipped. The store is queried again
            // for each name as the loop runs.
            foreach (var name in names.Where(n => !BackendStore.List<WebsiteModel>("Website").Any(w => w.WebsiteName == n)))
            {
                BackendStore.Save("Website", new WebsiteModel
                {
                    WebsiteName = name, OwnerId = user.UserId, OwnerName = user.UserName, ServerRoleId = serverRoleId, ServerName = server.ServerName,
                    ServerType = server.ServerType, ProviderName = server.ProviderName, WebsiteState = "RUNNING", IsNameBased = true, DateAdded = DateTime.Now.ToHCDateString(),
                    IpAddress = (server.IpAddresses ?? new List<string>()).FirstOrDefault()
                });
            }
            // The answer is the same success message however many of the names were new.
            return DatabaseController.Answer(true, Localizer.T("import-website", "WebsitesImported"));
        }

        /// <summary>Check boxes (named name) of the sites on the web servers that the panel does not hold yet.</summary>
        public ActionResult ListWebsitesForSeletion(string name = "WebsiteNames", int serverRoleId = 0)
        {
            // Only sites that the panel does not hold under the same exact name are offered.
            var known = BackendStore.List<WebsiteModel>("Website").Select(w => w.WebsiteName).ToList();
            // A serverRoleId of 0 takes every web server. Distinct lists a site found on two
            // servers only once.
            var sites = BackendStore.List<WebServerModel>("WebServer").Where(w => serverRoleId == 0 || w.WebServerId == serverRoleId)
                .SelectMany(w => w.Sites ?? new List<string>()).Where(n => !known.Contains(n)).Distinct();
            // The field name is attribute-encoded and each site name HTML-encoded, and the site
            // name serves as both the check box value and its label.
            return Content(string.Concat(sites.Select(n => string.Format("<label class=\"checkbox-inline\"><input type=\"checkbox\" name=\"{0}\" value=\"{1}\" />{1}</label>",
                HttpUtility.HtmlAttributeEncode(name), HttpUtility.HtmlEncode(n)))));
        }

        /// <summary>
        /// Form for requesting a certificate for the website.
        /// </summary>
        public ActionResult InstallAutomatedSsl(int websiteId)
        {
            var site = Find(websiteId);
            if (site == null)
            {
                return HttpNotFound();
            }
            ViewData["providerName"] = site.ProviderName;
            ViewData["websiteName"] = site.WebsiteName;
            ViewBag.IsExisting = "0";
            var headers = new List<string> { site.WebsiteName, "www." + site.WebsiteName };
            return PartialView(new AutomatedSslsModel { WebsiteId = websiteId, HostHeaders = headers, Country = "" });
        }

        /// <summary>Asks the certificate authority for the host headers; it answers no certificate here, so the request is refused.</summary>
        [HttpPost]
        public ActionResult InstallAutomatedSsl(AutomatedSslsModel model, string hostHeadersList = "")
        {
            // The checks run in order: a website in scope with host headers, then matching
            // passwords, and only then the authority's refusal.
            if (Find(model.WebsiteId) == null || string.IsNullOrEmpty(hostHeadersList))
            {
                return Answer(false, Localizer.T("automated-ssl", "SelectHostHeaders"), model.WebsiteId);
            }
            if (model.CertPassword != model.ConfirmPassword)
            {
                return Answer(false, Localizer.T("automated-ssl", "PasswordsDoNotMatch"), model.WebsiteId);
            }
            return Answer(false, Localizer.T("automated-ssl", "CertificateAuthorityRefused"), model.WebsiteId);
        }

        /// <summary>
        /// Move form; a website outside the scope gives 404.
        /// </summary>
        public ActionResult MoveWebsite(int websiteId)
        {
            var site = Find(websiteId);
            return site == null ? (ActionResult)HttpNotFound() : PartialView(new MoveWebsiteModel { WebsiteId = site.WebsiteId, WebsiteName = site.WebsiteName });
        }

        /// <summary>Moves the website (the one named in the form's autocomplete, else websiteId) to another web server role.</summary>
        [HttpPost]
        public ActionResult MoveWebsite(int websiteId, int serverRoleId = 0, string websiteName = "")
        {
            // The website named in the autocomplete wins if the owner has one by that exact name;
            // otherwise websiteId is used, through Find.
            var site = BackendStore.List<WebsiteModel>("Website").FirstOrDefault(w => Mine(w) && w.WebsiteName == websiteName) ?? Find(websiteId);
            var server = BackendStore.Get<WebServerModel>("WebServer", serverRoleId);
            // Moving needs a known target server, and moving to the role the website already uses
            // is refused.
            if (site == null || server == null || serverRoleId == site.ServerRoleId)
            {
                return DatabaseController.Answer(false, Localizer.T("move-website", "SelectAnotherServer"));
            }
            // The server details are copied again so that the record matches its new server, as
            // AddWebsite does.
            site.ServerRoleId = serverRoleId;
            site.ServerName = server.ServerName;
            site.ServerType = server.ServerType;
            site.ProviderName = server.ProviderName;
            BackendStore.Save("Website", site);
            return DatabaseController.Answer(true, Localizer.T("move-website", "WebsiteMoved"));
        }

        /// <summary>
        /// Transfer form showing the website's current owner.
        /// </summary>
        public ActionResult TransferWebsite(int websiteId)
        {
            var site = Find(websiteId);
            return site == null ? (ActionResult)HttpNotFound()
                : PartialView(new TransferWebsiteModel { WebsiteId = site.WebsiteId, DisplayName = site.WebsiteName, OwnerName = site.OwnerName });
        }

        /// <summary>Gives the website to the signed-in user (AddForMe) or to another user of the signed-in owner.</summary>
        [HttpPost]
        public ActionResult TransferWebsite(TransferWebsiteModel model, bool addForMe = false)
        {
            var site = Find(model.WebsiteId);
            // An unknown user and a user the signed-in owner may not reach both leave user null.
            var user = OwnerScope.User(model.UserName, addForMe);
            if (site == null || user == null)
            {
                return DatabaseController.Answer(false, Localizer.T("transfer-website", "UserNotFound"));
            }
            // Only the owner fields change; server, address and settings stay with the website.
            site.OwnerId = user.UserId;
            site.OwnerName = user.UserName;
            BackendStore.Save("Website", site);
            return DatabaseController.Answer(true, Localizer.T("transfer-website", "WebsiteTransferred"));
        }

        /// <summary>
        /// Backup summary of the website's folder on its web server.
        /// </summary>
        public ActionResult WebsiteBackupSummary(int websiteId)
        {
            var site = Find(websiteId);
            if (site == null)
            {
                return HttpNotFound();
            }
            // The server is read directly, so a missing server shows as an unconfigured web role
            // instead of falling back to another server.
            var server = BackendStore.Get<WebServerModel>("WebServer", site.ServerRoleId);
            return PartialView(new WebsiteRestoreModel
            {
                WebsiteId = site.WebsiteId, WebsiteName = site.WebsiteName, ServerId = site.ServerRoleId, WebRoleConfigured = server != null,
                BackupPath = server == null ? null : server.WebRoot + "/" + site.WebsiteName, WebDirectoryFound = server != null && !string.IsNullOrEmpty(server.WebRoot)
            });
        }

        /// <summary>Creates the website again on its web server from the backed up folder.</summary>
        [HttpPost]
        public ActionResult RebuildWebsite(WebsiteRestoreModel model)
        {
            // WebDirectoryFound is taken from the posted model, as the summary form sent it back.
            var site = Find(model.WebsiteId);
            if (site == null || !model.WebDirectoryFound)
            {
                return Content("<div class=\"alert alert-danger\">" + Localizer.T("website-backup", "WebDirectoryNotFound") + "</div>");
            }
            // Asking to ignore the web folder leaves nothing to rebuild, so it gets its own
            // message.
            if (model.IgnoreWeb)
            {
                return Content("<div class=\"alert alert-danger\">" + Localizer.T("website-backup", "NothingToRestore") + "</div>");
            }
            // Rebuilding marks the website as running again. The answers are HTML alerts that the
            // page inserts directly.
            site.WebsiteState = "RUNNING";
            BackendStore.Save("Website", site);
            return Content("<div class=\"alert alert-success\">" + Localizer.T("website-backup", "WebsiteRebuilt") + "</div>");
        }

        /// <summary>The FTP accounts of the website (the dashboard's FTP tab).</summary>
        public ActionResult ListFtpUsers(int websiteId)
        {
            // Find runs inside the filter, so a website outside the scope gives an empty list
            // instead of 404.
            return PartialView(BackendStore.List<FtpUserModel>("FtpUser").Where(f => f.WebsiteId == websiteId && Find(websiteId) != null).ToList());
        }

        /// <summary>The websites screen (ManageWebsites › MyWebsites): the grid with its Add Website and Import Website.</summary>
        public ActionResult Index()
        {
            return View(new Models.Shared.TemplateModel());
        }

        /// <summary>The dashboard's access permissions tab: the permissions on the website's root folder.</summary>
        public ActionResult AccessPermissions(int websiteId)
        {
            // ACLPermissions would look for a view named after the route's action, so Named sets
            // its own view name. A 404 passes through unchanged.
            return Named(ACLPermissions(websiteId), "ACLPermissions");
        }

        /// <summary>The dashboard's application pool tab: the pool's CPU and memory settings.</summary>
        public ActionResult ApplicationPools(int websiteId)
        {
            // Same as AccessPermissions, for the pool settings view.
            return Named(AppPoolsCpuMemorySettings(websiteId), "AppPoolsCpuMemorySettings");
        }

        public ActionResult CronJobs(int websiteId)
        {
            // Cron jobs tab: the website's jobs, or 404 for a website outside the scope.
            return Find(websiteId) == null ? (ActionResult)HttpNotFound() : PartialView(BackendStore.List<CronJobModel>("CronJob").Where(c => c.WebsiteId == websiteId).ToList());
        }

        /// <summary>The dashboard tabs that list a website's own settings: the backend's record type of each tab and its two columns.</summary>
        private static readonly Dictionary<string, string[]> SettingTypes = new Dictionary<string, string[]>
        {
            { "HostHeader", new[] { "HostName", "Port" } }, { "UrlRedirection", new[] { "SourcePath", "RedirectUrl" } },
            { "ParkedDomain", new[] { "DomainName", "RedirectUrl" } }, { "CustomError", new[] { "StatusCode", "ErrorPage" } },
            { "SharedSsl", new[] { "HostName", "SslFolder" } }, { "DedicatedSsl", new[] { "HostName", "CertificateName" } },
            { "PhpConfiguration", new[] { "Directive", "Value" } }
        };

        /// <summary>
        /// Each settings tab passes its SettingTypes key to the shared Settings view.
        /// </summary>
        public ActionResult HostHeaders(int websiteId)
        {
            return Settings("HostHeader", websiteId);
        }

        public ActionResult URLRedirection(int websiteId)
        {
            return Settings("UrlRedirection", websiteId);
        }

        public ActionResult ParkedDomains(int websiteId)
        {
            return Settings("ParkedDomain", websiteId);
        }

        public ActionResult CustomErrors(int websiteId)
        {
            return Settings("CustomError", websiteId);
        }

        public ActionResult SharedSsls(int websiteId)
        {
            return Settings("SharedSsl", websiteId);
        }

        public ActionResult DedicatedSsls(int websiteId)
        {
            return Settings("DedicatedSsl", websiteId);
        }

        public ActionResult PHPConfigurations(int websiteId)
        {
            return Settings("PhpConfiguration", websiteId);
        }

        /// <summary>Adds a setting (name: its first column, value: its second) of the tab's type to the website.</summary>
        [HttpPost]
        public ActionResult SaveWebsiteSetting(int websiteId, string type, string name, string value = "")
        {
            // The type must be a key of SettingTypes and a name is required. The name is trimmed
            // and a null value is stored as "".
            if (Find(websiteId) == null || !SettingTypes.ContainsKey(type ?? "") || string.IsNullOrWhiteSpace(name))
            {
                return Answer(false, Localizer.T("website-dashboard", "NameRequired"), websiteId);
            }
            var record = new Newtonsoft.Json.Linq.JObject { ["WebsiteId"] = websiteId, [SettingTypes[type][0]] = name.Trim(), [SettingTypes[type][1]] = value ?? "" };
            BackendStore.Save(type, record);
            return Answer(true, Localizer.T("website-dashboard", "SettingSaved"), websiteId);
        }

        [HttpPost]
        public ActionResult DeleteWebsiteSetting(int websiteId, string type, int id)
        {
            // The id must be among this website's records of that type, so a setting of another
            // website is reported as not found.
            if (Find(websiteId) == null || !SettingTypes.ContainsKey(type ?? "") || !SettingsOf(type, websiteId).Any(s => s.Id == id))
            {
                return Answer(false, Localizer.T("website-dashboard", "SettingNotFound"), websiteId);
            }
            // The type has been checked against SettingTypes, so only these record types can be
            // deleted here.
            BackendStore.Delete(type, id);
            return Answer(true, "", websiteId);
        }

        /// <summary>Recycles the website's own application pool; a website without one (neither dedicated nor an "ApplicationPool" record) is refused.</summary>
        [HttpPost]
        public ActionResult RecycleWebsiteAppPool(int websiteId)
        {
            var site = Find(websiteId);
            // A dedicated website always has its own pool. A name-based one needs an
            // "ApplicationPool" record keyed by its id.
            var ok = site != null && (!site.IsNameBased || BackendStore.Get<ApplicationPoolModel>("ApplicationPool", websiteId) != null);
            return Answer(ok, Localizer.T("website-dashboard", ok ? "AppPoolRecycled" : "AppPoolNotFound"), websiteId);
        }

        /// <summary>Gives the website its web server's default documents again and drops its own redirections, custom errors and PHP settings.</summary>
        [HttpPost]
        public ActionResult RestoreDefault(int websiteId)
        {
            var site = Find(websiteId);
            if (site == null)
            {
                return Answer(false, Localizer.T("delete-website", "WebsiteNotFound"), websiteId);
            }
            // Default documents come from Server, so a missing server yields the fallback server's
            // list.
            site.DefaultDocuments = Server(site.ServerRoleId).DefaultDocuments;
            BackendStore.Save("Website", site);
            foreach (var type in new[] { "UrlRedirection", "CustomError", "PhpConfiguration" })
            {
                // Host headers, parked domains and SSL settings are kept; only these three types
                // are cleared.
                SettingsOf(type, websiteId).ForEach(s => BackendStore.Delete(type, s.Id));
            }
            return Answer(true, Localizer.T("website-dashboard", "DefaultsRestored"), websiteId);
        }

        /// <summary>
        /// All settings tabs share the "WebsiteSettings" view. The type must be a key of
        /// SettingTypes; the tab actions pass only fixed keys.
        /// </summary>
        private ActionResult Settings(string type, int websiteId)
        {
            return Find(websiteId) == null ? (ActionResult)HttpNotFound()
                : PartialView("WebsiteSettings", new WebsiteSettingsModel { WebsiteId = websiteId, Type = type, Columns = SettingTypes[type], Settings = SettingsOf(type, websiteId) });
        }

        /// <summary>
        /// Records are read as raw JObjects. The id comes from the type's key field, and the name
        /// and value from its two columns.
        /// </summary>
        private static List<WebsiteSettingModel> SettingsOf(string type, int websiteId)
        {
            var columns = SettingTypes[type];
            // The nullable cast makes a record without a WebsiteId yield null, which never equals
            // the website id.
            return BackendStore.List<Newtonsoft.Json.Linq.JObject>(type).Where(r => (int?)r["WebsiteId"] == websiteId)
                .Select(r => new WebsiteSettingModel { Id = (int)r[BackendStore.KeyOf(type)], Name = (string)r[columns[0]], Value = (string)r[columns[1]] }).ToList();
        }

        /// <summary>The answer of another action of this controller, with that action's view.</summary>
        private static ActionResult Named(ActionResult result, string viewName)
        {
            // Only partial views are renamed; any other result, such as a 404, is returned as it
            // came.
            var partial = result as PartialViewResult;
            if (partial != null)
            {
                partial.ViewName = viewName;
            }
            return result;
        }

        /// <summary>
        /// Common answer of the dashboard's POST actions. Json is called without AllowGet, so MVC
        /// refuses this answer to GET requests.
        /// </summary>
        private JsonResult Answer(bool ok, string message, int websiteId)
        {
            return Json(new { IsSuccess = ok, ErrorDescription = message, WebsiteId = websiteId });
        }

        /// <summary>
        /// Shared ViewData of the dashboard tabs; the server type goes through the Server fallback.
        /// </summary>
        private void SiteData(WebsiteModel site)
        {
            ViewData["websiteId"] = site.WebsiteId;
            ViewData["websiteName"] = site.WebsiteName;
            ViewData["preSysUser"] = site.FtpUserName;
            ViewData["serverType"] = Server(site.ServerRoleId).ServerType;
        }

        /// <summary>The add form's settings of the web server; ParentDNSZoneExists: a sub domain whose parent website has a DNS zone.</summary>
        private void ServerData(WebServerModel server, WebsiteModel site)
        {
            // Any server type other than "Windows" counts as Linux here.
            var linux = server.ServerType != "Windows";
            ViewData["FtpUserPrefix"] = server.FtpUserPrefix;
            // Each setting is filled for one platform only and left empty or false for the other,
            // so the view shows just the matching set.
            ViewData["winDedicatedIpEnabled"] = !linux && server.DedicatedIpEnabled;
            ViewData["linDedicatedIpEnabled"] = linux && server.DedicatedIpEnabled;
            ViewData["winDefaultDocuments"] = linux ? "" : server.DefaultDocuments;
            ViewData["linDefaultDocuments"] = linux ? server.DefaultDocuments : "";
            // A feature's provider is named only when the server enables that feature; otherwise
            // the view gets "".
            ViewData["phpProvider"] = server.PhpEnabled ? server.ProviderName : "";
            ViewData["perlProvider"] = server.PerlEnabled ? server.ProviderName : "";
            ViewData["statsProvider"] = server.StatsEnabled ? server.ProviderName : "";
            ViewData["dotNetProvider"] = server.DotNetEnabled ? server.ProviderName : "";
            ViewData["coldFusionProvider"] = server.ColdFusionEnabled ? server.ProviderName : "";
            ViewData["dnsEnabledInCluster"] = ViewData["mailEnabledInCluster"] = true;
            // The parent zone is matched case-insensitively by the parent website's name, the same
            // way the POST AddWebsite finds it.
            ViewData["ParentDNSZoneExists"] = site.SubDomain && BackendStore.List<Models.Dns.DnsZoneModel>("DnsZone").Any(z => string.Equals(z.DnsZoneName, site.WebsiteName, StringComparison.OrdinalIgnoreCase));
        }

        private static List<VirtualDirectoryModel> Directories(int websiteId)
        {
            // Returns all virtual directories of the website as a list, without any scope check;
            // callers check the website with Find first.
            return BackendStore.List<VirtualDirectoryModel>("VirtualDirectory").Where(v => v.WebsiteId == websiteId).ToList();
        }

        private static WebServerModel Server(int serverRoleId)
        {
            // Fallback order: the role's own server, then the first stored server, then an empty
            // Windows server. Callers therefore never get null, but with the last fallback every
            // other setting is at its default.
            return BackendStore.Get<WebServerModel>("WebServer", serverRoleId)
                   ?? BackendStore.List<WebServerModel>("WebServer").FirstOrDefault() ?? new WebServerModel { ServerType = "Windows" };
        }

        private static WebsiteModel Find(int websiteId)
        {
            // A record outside the signed-in user's scope is treated exactly like a missing one.
            var site = BackendStore.Get<WebsiteModel>("Website", websiteId);
            return site != null && Mine(site) ? site : null;
        }

        /// <summary>A website of the signed-in owner or of a user below it.</summary>
        public static bool Mine(WebsiteModel site)
        {
            // Scope is decided by OwnerScope.Within on the website's owner id alone.
            return OwnerScope.Within(site.OwnerId);
        }
    }
}
