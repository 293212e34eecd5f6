using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.MailDomain;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Mail domains of the mail servers ("MailDomain" records on "mailserverRole" servers) and their mailboxes.</summary>
    public class MailDomainController : Controller
    {
        private const string Type = "MailDomain";

        private static bool Has(string value, string part)
        {
            return string.IsNullOrEmpty(part) || (value ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static List<JObject> MailServers()
        {
            return BackendStore.List<JObject>("mailserverRole");
        }

        /// <summary>The mail domain, where the signed-in owner manages it (its own or its users'); else null.</summary>
        private static MailDomainModel Domain(int mailDomainId)
        {
            var domain = BackendStore.Get<MailDomainModel>(Type, mailDomainId);
            return domain != null && OwnerScope.Within(domain.OwnerId) ? domain : null;
        }

        public ActionResult Index(string userName = null, string webSiteName = null)
        {
            ViewBag.UserName = userName;
            ViewBag.WebSiteName = webSiteName;
            return View(new TemplateModel());
        }

        public ActionResult ListMailDomains(MailDomainSearchModel search, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var mailboxes = BackendStore.List<MailBoxModel>("DomainMailBox");
            var domains = BackendStore.List<MailDomainModel>(Type).Where(d => OwnerScope.Within(d.OwnerId) && Has(d.MailDomainName, search.MailDomainName) && Has(d.OwnerName, search.OwnerName)
                && Has(d.ProviderName, search.ProviderName) && Has(d.ServerName, search.ServerName) && Has(d.WebsiteName, search.WebsiteName)).ToList();
            domains.ForEach(d => d.TotalMailboxes = mailboxes.Count(m => m.MailDomainId == d.MailDomainId));
            var model = new MailDomainsModel();
            model.MailDomains = ListPage.Of(model, domains, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>A user's mail domains, for the tab of its dashboard.</summary>
        public ActionResult ListUserMailDomains(int userId, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var mailboxes = BackendStore.List<MailBoxModel>("DomainMailBox");
            var domains = BackendStore.List<MailDomainModel>(Type).Where(d => d.OwnerId == userId && OwnerScope.Below(userId)).ToList();
            domains.ForEach(d => d.TotalMailboxes = mailboxes.Count(m => m.MailDomainId == d.MailDomainId));
            var model = new MailDomainsModel();
            model.MailDomains = ListPage.Of(model, domains, currentPage, sortBy, sortOrder);
            return PartialView("ListMailDomains", model);
        }

        /// <summary>The website dashboard's mail domain tab: the mail domains of the website.</summary>
        public ActionResult ListWebsiteMailDomains(string websiteName)
        {
            var result = (PartialViewResult)ListMailDomains(new MailDomainSearchModel { WebsiteName = websiteName ?? "" });
            result.ViewName = "ListMailDomains";
            return result;
        }

        public ActionResult AddMailDomain()
        {
            return PartialView(new MailDomainModel { OwnerId = SessionObjects.ConditionLoginedUserId });
        }

        /// <summary>Adds the domain on a mail server of the chosen provider, for the signed-in user or the named one. The add form names no success handler
        /// or target: its answer is a script that shows the message and, when saved, closes the dialog and reloads the list. With Add DNS ticked (the form
        /// shows it while the domain is none of the owner's websites) the domain's zone is made first, as Add Website makes it; a refused zone saves nothing.</summary>
        [HttpPost]
        public ActionResult SetMailDomain(MailDomainModel domain, bool createForMe = false, bool addDns = false)
        {
            var server = MailServers().FirstOrDefault(s => domain.ServerRoleId != 0 ? (int?)s["ServerRoleId"] == domain.ServerRoleId : string.Equals((string)s["SelectedmailserverType"], domain.ProviderName, StringComparison.OrdinalIgnoreCase));
            var owner = createForMe ? BackendStore.Get<JObject>("User", SessionObjects.ConditionLoginedUserId)
                : BackendStore.List<JObject>("User").FirstOrDefault(u => string.Equals((string)u["UserName"], domain.UserName, StringComparison.OrdinalIgnoreCase) && OwnerScope.Within((int)u["UserId"]));
            if (string.IsNullOrWhiteSpace(domain.MailDomainName))
            {
                ModelState.AddModelError("MailDomainName", "MailDomainName is required");
            }
            else if (server == null)
            {
                ModelState.AddModelError("ServerRoleId", "No mail server of that provider");
            }
            else if (owner == null)
            {
                ModelState.AddModelError("UserName", "Unknown owner");
            }
            else if (domain.MailDomainId != 0 && Domain(domain.MailDomainId) == null)
            {
                ModelState.AddModelError("MailDomainId", "No such mail domain");
            }
            else if (BackendStore.List<MailDomainModel>(Type).Any(d => d.MailDomainId != domain.MailDomainId && string.Equals(d.MailDomainName, domain.MailDomainName, StringComparison.OrdinalIgnoreCase)))
            {
                ModelState.AddModelError("MailDomainName", "The mail domain already exists");
            }
            else if (ModelState.IsValid)
            {
                var zone = addDns && domain.WebsiteId == 0 ? JObject.FromObject(((JsonResult)new DnsController().SetDnsZone(new Models.Dns.DnsZoneModel { DnsZoneName = domain.MailDomainName, WebServerIp = domain.MailServerIp,
                    MailServerIp = domain.MailServerIp, ProviderName = domain.DnsProviderName, ServerRoleId = domain.DnsServerRoleId, WebSiteDashBoard = true }, (int)owner["UserId"], false)).Data) : null;
                if (zone != null && !(bool)zone["IsSuccess"])
                {
                    return DatabaseController.Answer(false, (string)zone["ErrorDescription"]);
                }
                domain.OwnerId = (int)owner["UserId"];
                domain.OwnerName = (string)owner["UserName"];
                domain.ServerRoleId = (int)server["ServerRoleId"];
                domain.ServerName = (string)server["ServerName"];
                domain.ProviderName = (string)server["SelectedmailserverType"];
                domain.DistributionListName = domain.DistributionListName ?? "everyone@" + domain.MailDomainName;
                BackendStore.Save(Type, domain);
                return DatabaseController.Answer(true, Localizer.T("mail-domain", "MailDomainAdded"));
            }
            return DatabaseController.Answer(false, string.Join(" ", ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage)));
        }

        [HttpPost]
        public ActionResult DeleteMailDomain(int mailDomainId)
        {
            if (Domain(mailDomainId) == null)
            {
                return Json(new { ErrorDescription = "No such mail domain" });
            }
            if (BackendStore.List<MailBoxModel>("DomainMailBox").Any(m => m.MailDomainId == mailDomainId))
            {
                return Json(new { ErrorDescription = "Delete the domain's mailboxes first" });
            }
            BackendStore.Delete(Type, mailDomainId);
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult ListMailBoxes(int mailDomainId, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new MailBoxesModel { MailDomainId = mailDomainId };
            model.MailBoxes = ListPage.Of(model, BackendStore.List<MailBoxModel>("DomainMailBox").Where(m => m.MailDomainId == mailDomainId && Domain(mailDomainId) != null), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult DeleteMailBox(int mailBoxId)
        {
            if (MailBox(mailBoxId).MailDomainId == 0)
            {
                return Json(new { ErrorDescription = "No such mailbox" });
            }
            BackendStore.Delete("DomainMailBox", mailBoxId);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The mailbox, where the signed-in owner manages its domain; else an empty one (no domain).</summary>
        private static MailBoxModel MailBox(int mailBoxId)
        {
            var mailBox = BackendStore.Get<MailBoxModel>("DomainMailBox", mailBoxId);
            return mailBox != null && Domain(mailBox.MailDomainId) != null ? mailBox : new MailBoxModel { MailBoxId = mailBoxId };
        }

        public ActionResult EditMailBox(int mailBoxId)
        {
            return PartialView(MailBox(mailBoxId));
        }

        /// <summary>A refused save keeps the form with its message; a saved one shows the message and the domain's mailboxes again in the dialog.</summary>
        [HttpPost]
        public ActionResult EditMailBox(int mailBoxId, string mailBoxDisplayName)
        {
            var mailBox = MailBox(mailBoxId);
            if (mailBox.MailDomainId == 0 || string.IsNullOrWhiteSpace(mailBoxDisplayName))
            {
                ModelState.AddModelError("MailBoxDisplayName", mailBox.MailDomainId == 0 ? "No such mailbox" : "MailBoxDisplayName is required");
                return PartialView(mailBox);
            }
            mailBox.MailBoxDisplayName = mailBoxDisplayName.Trim();
            BackendStore.Save("DomainMailBox", mailBox);
            return DatabaseController.Answer(true, Localizer.T("list-mailboxes", "MailBoxSaved"), " Exchange.Dialog('/MailDomain/ListMailBoxes', { mailDomainId: " + mailBox.MailDomainId + " });");
        }

        /// <summary>The mailbox's other addresses, comma separated.</summary>
        public ActionResult ListEmailAddresses(int mailBoxId)
        {
            return PartialView(MailBox(mailBoxId));
        }

        [HttpPost]
        public ActionResult ListEmailAddresses(int mailBoxId, string emailAddresses)
        {
            var mailBox = MailBox(mailBoxId);
            if (mailBox.MailDomainId == 0)
            {
                ModelState.AddModelError("EmailAddresses", "No such mailbox");
                return PartialView(mailBox);
            }
            mailBox.EmailAddresses = string.Join(",", (emailAddresses ?? "").Split(',').Select(a => a.Trim()).Where(a => a.Length > 0));
            return PartialView(BackendStore.Save("DomainMailBox", mailBox));
        }

        public ActionResult EditDistributionList(int mailDomainId)
        {
            var domain = Domain(mailDomainId) ?? new MailDomainModel { MailDomainId = mailDomainId };
            return PartialView(new DistributionListModel { MailDomainId = mailDomainId, OwnerId = domain.OwnerId, DistributionListName = domain.DistributionListName, Members = domain.Members });
        }

        /// <summary>The edit form names no success handler: its answer is a script that shows the message and, when saved, closes the dialog and reloads the list.</summary>
        [HttpPost]
        public ActionResult UpdateDistributionList(DistributionListModel list)
        {
            var domain = Domain(list.MailDomainId);
            if (domain == null || string.IsNullOrWhiteSpace(list.Members))
            {
                return DatabaseController.Answer(false, domain == null ? "No such mail domain" : "Please enter a valid members.");
            }
            domain.Members = string.Join(",", list.Members.Split(',').Select(m => m.Trim()).Where(m => m.Length > 0));
            BackendStore.Save(Type, domain);
            return DatabaseController.Answer(true, Localizer.T("distribution-list", "DistributionListSaved"));
        }

        public ActionResult ImportMailDomain()
        {
            return PartialView(new ImportMailDomainModel());
        }

        /// <summary>The mail servers, for the import form.</summary>
        public ActionResult GetMailServers(string provider = null)
        {
            return Json(MailServers().Where(s => string.IsNullOrEmpty(provider) || string.Equals((string)s["SelectedmailserverType"], provider, StringComparison.OrdinalIgnoreCase)).Select(s => new AyncComboboxDataOptionModel { Value = (string)s["ServerRoleId"], DisplayName = (string)s["ServerName"] }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The DNS servers of a provider, for the add form, as the DNS zone form lists them.</summary>
        public ActionResult GetDnsServers(string provider = null)
        {
            return new DnsController().GetDnsServers(provider);
        }

        /// <summary>The domains a mail server holds ("ServerMailDomain" records) that the panel does not have yet.</summary>
        public ActionResult ListMailDomainForSeletion(int serverId = 0)
        {
            var known = BackendStore.List<MailDomainModel>(Type).Select(d => d.MailDomainName).ToList();
            var domains = BackendStore.List<JObject>("ServerMailDomain").Where(d => (serverId == 0 || (int?)d["ServerRoleId"] == serverId) && !known.Contains((string)d["MailDomainName"]));
            return Json(domains.Select(d => new MultiSelectModel { Id = (string)d["MailDomainName"], Name = (string)d["MailDomainName"] }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>Takes the ticked domains of the mail server into the panel; the form names no success handler: its answer is a script
        /// that shows the message and, when all were taken, closes the dialog and reloads the list.</summary>
        [HttpPost]
        public ActionResult ImportMailDomain(ImportMailDomainModel import, bool addForMe = false)
        {
            var names = (import.MailDomainNames ?? new string[0]).SelectMany(n => n.Split(',')).Select(n => n.Trim()).Where(n => n.Length > 0).ToList();
            if (names.Count == 0)
            {
                return DatabaseController.Answer(false, "Select the mail domains to import");
            }
            foreach (var name in names)
            {
                var posted = new MailDomainModel { MailDomainName = name, ServerRoleId = import.ServerId, UserName = import.OwnerName };
                SetMailDomain(posted, addForMe);
                if (!ModelState.IsValid)
                {
                    return DatabaseController.Answer(false, string.Join(" ", ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage)));
                }
            }
            return DatabaseController.Answer(true, Localizer.T("import-maildomain", "MailDomainsImported"));
        }
    }
}
