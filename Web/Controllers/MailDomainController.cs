using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.MailDomain;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Website;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Mail domains on the mail servers ("MailDomain" records; servers are "MailServerRole" records).</summary>
    public class MailDomainController : Controller
    {
        private const string Type = "MailDomain";

        public ActionResult Index(string websiteName = null, string userName = null)
        {
            ViewBag.WebSiteName = websiteName;
            ViewBag.UserName = userName;
            return View(new TemplateModel());
        }

        public ActionResult ListMailDomains(MailDomainSearchModel search, int mailDomainId = 0, int currentPage = 1, string sortBy = "MailDomainName", string sortOrder = "asc")
        {
            var model = new MailDomainsModel();
            var domains = BackendStore.List<MailDomainModel>(Type)
                .Where(d => !SessionObjects.IsClient || d.OwnerId == SessionObjects.LoginedUserId)
                .Where(d => mailDomainId == 0 || d.MailDomainId == mailDomainId)
                .Where(d => Has(d.MailDomainName, search.MailDomainName) && Has(d.ServerName, search.ServerName) && Has(d.OwnerName, search.OwnerName) && Has(d.WebsiteName, search.WebsiteName))
                .Where(d => string.IsNullOrEmpty(search.ProviderName) || d.ProviderName == search.ProviderName);
            model.MailDomains = ListPage.Of(model, domains, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult ListMailBoxes(int mailDomainId, int currentPage = 1, string sortBy = "MailBoxName", string sortOrder = "asc")
        {
            var domain = BackendStore.Get<MailDomainModel>(Type, mailDomainId) ?? new MailDomainModel();
            var boxes = (domain.MailBoxes ?? new List<MailBoxModel>()).Select(b =>
            {
                b.MailDomainId = domain.MailDomainId;
                b.MailDomainName = domain.MailDomainName;
                b.WebsiteId = domain.WebsiteId;
                return b;
            });
            var model = new MailBoxesModel { MailDomainId = mailDomainId };
            model.MailBoxes = ListPage.Of(model, boxes, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddMailDomain(int websiteId = 0, bool webSiteDashBoard = false, int mailDomainId = 0)
        {
            var model = BackendStore.Get<MailDomainModel>(Type, mailDomainId)
                ?? new MailDomainModel { OwnerId = SessionObjects.LoginedUserId, OwnerName = SessionObjects.UserName, WebsiteId = websiteId };
            model.WebSiteDashBoard = webSiteDashBoard;
            var website = BackendStore.Get<WebsiteModel>("Website", model.WebsiteId);
            if (website != null)
            {
                model.WebsiteName = website.WebsiteName;
                model.MailDomainName = model.MailDomainName ?? website.WebsiteName;
                model.OwnerId = website.OwnerId;
                model.OwnerName = website.OwnerName;
            }
            return PartialView(model);
        }

        /// <summary>Adds the mail domain on the chosen mail server, for the signed-in user (CreateForMe) or the user named.</summary>
        [HttpPost]
        public ActionResult SetMailDomain(MailDomainModel model, bool CreateForMe = true)
        {
            if (string.IsNullOrWhiteSpace(model.MailDomainName))
            {
                return Answer(false, Localizer.T("mail-domain", "MailDomainNameRequired"));
            }
            model.MailDomainName = model.MailDomainName.Trim().ToLowerInvariant();
            var existing = BackendStore.Get<MailDomainModel>(Type, model.MailDomainId);
            if (existing == null && BackendStore.List<MailDomainModel>(Type).Any(d => d.MailDomainName == model.MailDomainName))
            {
                return Answer(false, Localizer.T("mail-domain", "MailDomainExists"));
            }
            var owner = CreateForMe ? BackendStore.Get<SessionObjects.SessionUser>("User", SessionObjects.LoginedUserId) : FindUser(model.UserName, model.OwnerId);
            if (owner == null)
            {
                return Answer(false, Localizer.T("mail-domain", "SelectUser"));
            }
            var role = BackendStore.Get<JObject>("MailServerRole", model.ServerRoleId);
            if (role == null)
            {
                return Answer(false, Localizer.T("mail-domain", "SelectServer"));
            }
            var website = BackendStore.List<WebsiteModel>("Website").FirstOrDefault(w => w.WebsiteId == model.WebsiteId || w.WebsiteName == model.MailDomainName);
            model.WebsiteId = website == null ? 0 : website.WebsiteId;
            model.WebsiteName = website == null ? null : website.WebsiteName;
            model.OwnerId = owner.UserId;
            model.OwnerName = owner.UserName;
            model.ProviderName = (string)role["SelectedMailServerType"];
            model.DisplayProviders = BackendStore.List<JObject>("RoleOption").Where(o => (string)o["List"] == "MailServerTypes" && (string)o["Value"] == model.ProviderName).Select(o => (string)o["Text"]).FirstOrDefault();
            model.ServerName = ServerName(role);
            model.WebMailAccess = (bool?)role["WebMailEnabled"] ?? false;
            if (existing != null)
            {
                model.DistributionListName = existing.DistributionListName;
                model.Members = existing.Members;
                model.MailBoxes = existing.MailBoxes;
            }
            model.Title = null;
            model.BredCrums = null;
            BackendStore.Save(Type, model);
            return Answer(true, Localizer.T("mail-domain", existing == null ? "MailDomainAdded" : "MailDomainUpdated"));
        }

        [HttpPost]
        public ActionResult DeleteMailDomain(int mailDomainId)
        {
            BackendStore.Delete(Type, mailDomainId);
            return Answer(true, Localizer.T("mail-domain", "MailDomainDeleted"));
        }

        [HttpPost]
        public ActionResult DeleteMailBox(int mailDomainId, int mailBoxId)
        {
            var domain = BackendStore.Get<JObject>(Type, mailDomainId);
            var box = domain == null || domain["MailBoxes"] == null ? null : domain["MailBoxes"].FirstOrDefault(b => (int)b["MailBoxId"] == mailBoxId);
            if (box == null)
            {
                return Answer(false, Localizer.T("mail-box", "MailBoxNotFound"));
            }
            box.Remove();
            BackendStore.Save(Type, domain);
            return Answer(true, Localizer.T("mail-box", "MailBoxDeleted"));
        }

        public ActionResult EditDistributionList(int mailDomainId)
        {
            return PartialView(BackendStore.Get<DistributionListModel>(Type, mailDomainId) ?? new DistributionListModel());
        }

        [HttpPost]
        public ActionResult UpdateDistributionList(DistributionListModel model)
        {
            var domain = BackendStore.Get<JObject>(Type, model.MailDomainId);
            if (domain == null || string.IsNullOrWhiteSpace(model.Members))
            {
                return Answer(false, Localizer.T("distribution-list", "JS5"));
            }
            domain["Members"] = model.Members.Trim();
            BackendStore.Save(Type, domain);
            return Answer(true, Localizer.T("distribution-list", "DistributionListUpdated"));
        }

        /// <summary>The mail servers (of a provider type, when given), for the server lists of the add and import forms.</summary>
        public ActionResult GetMailServers(string providerName = null)
        {
            var servers = BackendStore.List<JObject>("MailServerRole")
                .Where(r => string.IsNullOrEmpty(providerName) || (string)r["SelectedMailServerType"] == providerName)
                .Select(r => new AyncComboboxDataOptionModel { Value = (string)r["MailServerRoleId"], DisplayName = ServerName(r) });
            return Json(servers.ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult ImportMailDomain()
        {
            return PartialView(new ImportMailDomainModel());
        }

        /// <summary>Takes the mail domains found on a mail server (MailDomainNames) into the panel for the owner.</summary>
        [HttpPost]
        public ActionResult ImportMailDomain(ImportMailDomainModel model)
        {
            var owner = model.AddForMe ? BackendStore.Get<SessionObjects.SessionUser>("User", SessionObjects.ConditionLoginedUserId) : FindUser(model.OwnerName, model.OwnerId);
            var role = BackendStore.Get<JObject>("MailServerRole", model.ServerId);
            var names = (model.MailDomainNames ?? new List<string>()).Where(n => !string.IsNullOrWhiteSpace(n)).ToList();
            if (owner == null || role == null || !names.Any())
            {
                return Answer(false, Localizer.T("import-maildomain", "SelectServerUserAndMailDomains"));
            }
            var known = BackendStore.List<MailDomainModel>(Type).Select(d => d.MailDomainName).ToList();
            foreach (var name in names.Except(known))
            {
                BackendStore.Save(Type, new MailDomainModel
                {
                    MailDomainName = name, OwnerId = owner.UserId, OwnerName = owner.UserName, ServerRoleId = model.ServerId, ServerName = ServerName(role),
                    ProviderName = (string)role["SelectedMailServerType"], WebMailAccess = (bool?)role["WebMailEnabled"] ?? false
                });
            }
            return Answer(true, Localizer.T("import-maildomain", "MailDomainsImported"));
        }

        /// <summary>The domains on the mail server (its record's MailDomains) that the panel does not hold yet, as { Id, Name }.</summary>
        public ActionResult ListMailDomainForSeletion(int serverId = 0)
        {
            var known = BackendStore.List<MailDomainModel>(Type).Select(d => d.MailDomainName).ToList();
            var role = BackendStore.Get<JObject>("MailServerRole", serverId);
            var names = role == null || role["MailDomains"] == null ? new List<string>() : role["MailDomains"].Values<string>().Except(known).ToList();
            return Json(names.Select(n => new MultiSelectModel { Id = n, Name = n }).ToList(), JsonRequestBehavior.AllowGet);
        }

        private static bool Has(string value, string part)
        {
            return string.IsNullOrEmpty(part) || (value ?? "").IndexOf(part.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static SessionObjects.SessionUser FindUser(string userName, int userId)
        {
            return BackendStore.List<SessionObjects.SessionUser>("User").FirstOrDefault(u => string.IsNullOrEmpty(userName) ? u.UserId == userId : u.UserName == userName);
        }

        private static string ServerName(JObject role)
        {
            var server = BackendStore.Get<JObject>("Server", (int)role["ServerId"]);
            return server == null ? "" : (string)server["DisplayName"];
        }

        private ActionResult Answer(bool isSuccess, string message)
        {
            return Json(new { IsSuccess = isSuccess, ErrorDescription = message });
        }
    }
}
