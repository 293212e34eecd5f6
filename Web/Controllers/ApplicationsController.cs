/*
 * Handles the owner's spam filter domains and the settings of the spam filter and the site
 * builder. Domains are "SpamExpertsDomain" records that are never deleted here: taking one out
 * sets IsDisabled, and adding it back clears the flag on the same record. Each user has one
 * settings record, keyed by the signed-in user's id and read through Config, with a blank default.
 * Host reads the host's record (the user with OwnerId 0) so that other users are told whether host
 * settings are on offer. Check validates posted settings before they are saved.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Applications;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Third party services of the owner: the spam filter's domains and settings, the site builder's settings and launch.</summary>
    public class ApplicationsController : Controller
    {
        public ActionResult SpamExpertsDomainsIndex()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListSpamExpertDomains(int? id, string mailDomainName = "", string providerName = "", int currentPage = 1, string sortBy = "MailDomainName", string sortOrder = "asc")
        {
            // OwnerScope.Within admits the owner's own domains and those in its scope, and
            // disabled ones are hidden. The name filter is a case-sensitive substring match, while
            // the provider must match exactly.
            var domains = BackendStore.List<SpamExpertsDomainModel>("SpamExpertsDomain")
                .Where(d => OwnerScope.Within(d.OwnerId) && !d.IsDisabled && (id == null || d.SpamExpertsDomainId == id)
                            && (string.IsNullOrEmpty(mailDomainName) || (d.MailDomainName ?? "").Contains(mailDomainName))
                            && (string.IsNullOrEmpty(providerName) || d.ProviderName == providerName));
            var model = new SpamExpertsDomainsModel();
            model.SpamExpertsDomains = ListPage.Of(model, domains, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>Takes the mail domain out of the spam filter.</summary>
        [HttpPost]
        public ActionResult DisableSpamExpertsDomain(int id)
        {
            var domain = BackendStore.Get<SpamExpertsDomainModel>("SpamExpertsDomain", id);
            // A domain outside the owner's scope gets the same "not found" answer as a missing
            // one.
            if (domain == null || !OwnerScope.Within(domain.OwnerId))
            {
                return Json(new { ErrorDescription = Localizer.T("enable-spamexperts", "DomainNotFound") });
            }
            // The record is kept and only flagged, so adding the domain again re-enables the same
            // record.
            domain.IsDisabled = true;
            BackendStore.Save("SpamExpertsDomain", domain);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The owner's mail domains that the spam filter does not filter yet.</summary>
        public ActionResult AddSpamExpertsDomain()
        {
            // Only enabled records count as filtered, so a domain taken out of the filter appears
            // in the picker again. Both this lookup and the mail domains below use the owner's
            // exact id, not the wider scope.
            var filtered = BackendStore.List<SpamExpertsDomainModel>("SpamExpertsDomain").Where(d => d.OwnerId == SessionObjects.ConditionLoginedUserId && !d.IsDisabled).Select(d => d.MailDomainName).ToList();
            ViewBag.MailDomains = BackendStore.List<Models.MailDomain.MailDomainModel>("MailDomain")
                .Where(d => d.OwnerId == SessionObjects.ConditionLoginedUserId && !filtered.Contains(d.MailDomainName)).Select(d => d.MailDomainName).ToList();
            return PartialView(new SpamExpertsDomainModel());
        }

        /// <summary>Puts the owner's mail domain into the spam filter (again, if it was taken out).</summary>
        [HttpPost]
        public ActionResult AddSpamExpertsDomain(string mailDomainName)
        {
            // The mail domain must belong to the signed-in owner; an unknown or foreign name gets
            // the "select a mail domain" error.
            var mailDomain = BackendStore.List<Models.MailDomain.MailDomainModel>("MailDomain").FirstOrDefault(d => d.OwnerId == SessionObjects.ConditionLoginedUserId && d.MailDomainName == mailDomainName);
            if (mailDomain == null)
            {
                return Json(new { ErrorDescription = Localizer.T("enable-spamexperts", "SelectMailDomain") });
            }
            // An existing record for this owner and name, even a disabled one, is reused so that
            // no second record is created. A new record copies the mail domain's provider and
            // starts with WebMailAccess "Enabled".
            var domain = BackendStore.List<SpamExpertsDomainModel>("SpamExpertsDomain").FirstOrDefault(d => d.OwnerId == mailDomain.OwnerId && d.MailDomainName == mailDomainName)
                         ?? new SpamExpertsDomainModel { OwnerId = mailDomain.OwnerId, MailDomainName = mailDomainName, ProviderName = mailDomain.ProviderName, WebMailAccess = "Enabled" };
            domain.IsDisabled = false;
            BackendStore.Save("SpamExpertsDomain", domain);
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult Sitepro(int websiteId = 0)
        {
            return PartialView(new LaunchSiteproModel { WebsiteId = websiteId });
        }

        /// <summary>The site builder's address for the website, when the owner (or the host for it) configured the builder.</summary>
        [HttpPost]
        public ActionResult SetDnsZone(int websiteId)
        {
            var site = BackendStore.Get<Models.Website.WebsiteModel>("Website", websiteId);
            var conf = Config<SiteproModel>("Sitepro");
            // Fails when the website is missing or not the owner's, or when the owner's own
            // builder settings are disabled or have no Url.
            if (site == null || site.OwnerId != SessionObjects.ConditionLoginedUserId || !conf.IsEnable || string.IsNullOrEmpty(conf.Url))
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("sitepro-config", "SiteproNotConfigured") });
            }
            // A trailing slash on the Url is dropped before the query is added, and the site name
            // is URL-encoded; for example Url "builder/" and site "my site" give
            // "builder/?site=my+site".
            return Json(new { IsSuccess = true, ErrorDescription = "", Url = conf.Url.TrimEnd('/') + "/?site=" + System.Web.HttpUtility.UrlEncode(site.WebsiteName) });
        }

        public ActionResult SiteproConf()
        {
            var model = Config<SiteproModel>("Sitepro");
            // Always false for the host itself; for any other user it mirrors whether the host
            // enabled the builder.
            model.IsHostEnable = !SessionObjects.IsHost && Host<SiteproModel>("Sitepro").IsEnable;
            // The stored password is blanked before the form is shown, so saving with the user's
            // own settings means typing the password again, which Check requires.
            model.Password = model.ConfirmPassword = null;
            return PartialView(model);
        }

        [AcceptVerbs(HttpVerbs.Put | HttpVerbs.Post)]
        public ActionResult SaveSiteproConfs(SiteproModel model)
        {
            // Own address, user name and password are required only when the builder is enabled
            // and host settings are not used; the password and its confirmation must match in
            // every case.
            var error = Check(model.IsEnable && !model.UseHostSettings, model.Url, model.UserName, model.Password, model.ConfirmPassword);
            if (error != null)
            {
                return Json(new { ErrorDescription = error });
            }
            // The record id is the signed-in user's id, which is the key Config reads, so each
            // user keeps exactly one settings record.
            model.SiteproId = SessionObjects.ConditionLoginedUserId;
            BackendStore.Save("Sitepro", model);
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult SpamExpertsConf()
        {
            var model = Config<SpamExpertsConfigModel>("SpamExpertsConfig");
            var host = Host<SpamExpertsConfigModel>("SpamExpertsConfig");
            // Unlike the builder, host settings are offered here only when the host also allows
            // them (AllowHostSettings).
            model.IsHostEnable = !SessionObjects.IsHost && host.IsEnable && host.AllowHostSettings;
            model.Password = model.ConfirmPassword = null;
            return PartialView(model);
        }

        [AcceptVerbs(HttpVerbs.Put | HttpVerbs.Post)]
        public ActionResult SaveSpamExpertsConf(SpamExpertsConfigModel model)
        {
            var error = Check(model.IsEnable && !model.UseHostSettings, model.Url, model.UserName, model.Password, model.ConfirmPassword);
            if (error != null)
            {
                return Json(new { ErrorDescription = error });
            }
            model.SpamExpertsConfigId = SessionObjects.ConditionLoginedUserId;
            BackendStore.Save("SpamExpertsConfig", model);
            return Json(new { ErrorDescription = "" });
        }

        private static string Check(bool own, string url, string userName, string password, string confirmPassword)
        {
            // Url and user name reject whitespace-only values, but the password check only rejects
            // null or empty, so a password of spaces passes.
            if (own && (string.IsNullOrWhiteSpace(url) || string.IsNullOrWhiteSpace(userName) || string.IsNullOrEmpty(password)))
            {
                return Localizer.T("thirdparty-apps-config", "UrlUserPasswordRequired");
            }
            // Runs even when own settings are not required; for example password "a" with
            // confirmation "b" gives the mismatch error.
            return password != confirmPassword ? Localizer.T("thirdparty-apps-config", "PasswordsDoNotMatch") : null;
        }

        private static T Config<T>(string type) where T : class, new()
        {
            // A user with no stored record gets a new T with default values, so IsEnable reads
            // false.
            return BackendStore.Get<T>(type, SessionObjects.ConditionLoginedUserId) ?? new T();
        }

        private static T Host<T>(string type) where T : class, new()
        {
            // The host is the first "User" record whose OwnerId is 0; without one, or without a
            // record of this type for it, a blank default is returned.
            var host = BackendStore.List<SessionObjects.SessionUser>("User").FirstOrDefault(u => u.OwnerId == 0);
            return (host == null ? null : BackendStore.Get<T>(type, host.UserId)) ?? new T();
        }
    }
}
