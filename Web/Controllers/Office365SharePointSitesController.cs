/*
 * Serves the SharePoint sites of an Office 365 organization: the listing with a user count per
 * site, the create form with its option lists, the save, the site users editor, and deletion.
 * Sites are records of SharePointSitesController.Type. Membership is kept as a separate
 * "SharePointUser" record per site and user name, which the SiteUsers post adds and deletes to
 * match the checked boxes. The organization's DefaultDomain supplies the prefix shown on the form
 * and used in the saved site address.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.SharePoint;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The SharePoint sites of an Office 365 organization ("SPSite" records with IsOffice365).</summary>
    public class Office365SharePointSitesController : Controller
    {
        /// <summary>The group list's breadcrumb names the organization oid.</summary>
        public ActionResult Index(int organizationId = 0, int oid = 0)
        {
            // A positive organizationId wins; otherwise the oid parameter is used.
            organizationId = organizationId > 0 ? organizationId : oid;
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = Office365Records.Organization(organizationId).SystemName;
            return View(new TemplateModel());
        }

        public ActionResult ListOffice365SharePointSites(int organizationId = 0, string spHostHeader = null, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.OrganizationId = organizationId;
            var model = new SharePointSitesModel();
            // Only this organization's sites flagged IsOffice365 are listed, further narrowed by
            // spHostHeader through SharePointSitesController.Sites.
            var sites = SharePointSitesController.Sites(s => s.OrganizationId == organizationId && s.IsOffice365, spHostHeader).ToList();
            // All site users are read once and counted per site in memory.
            var users = BackendStore.List<SharePointUserModel>("SharePointUser");
            sites.ForEach(s => s.TotalSiteUsers = users.Count(u => u.SiteId == s.SPSiteId));
            model.SPSites = ListPage.Of(model, sites, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddOffice365SharePointSite(int organizationId = 0)
        {
            var organization = Office365Records.Organization(organizationId);
            // The prefix is the first dot-separated label of the default domain, so
            // "alpha.onmicrosoft.com" gives "alpha"; a null domain gives an empty prefix.
            var prefix = (organization.DefaultDomain ?? "").Split('.')[0];
            return PartialView(new Office365SharePointSiteModel { OrganizationId = organizationId, PrimaryDomainPrefix = prefix });
        }

        /// <summary>The choices of the form's locale, template and time zone lists.</summary>
        public ActionResult GetSiteOptions(string kind)
        {
            var options = BackendStore.List<SharePointSiteOptionModel>("SharePointSiteOption").Where(o => o.Kind == kind);
            return Json(options.Select(o => new AyncComboboxDataOptionModel { Value = o.Value, DisplayName = o.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult SaveSharePointSite(Office365SharePointSiteModel posted)
        {
            var name = (posted.SiteName ?? "").Trim();
            if (string.IsNullOrWhiteSpace(posted.SiteTitle) || name.Length == 0)
            {
                ModelState.AddModelError("SiteTitle", Localizer.T("add-sharepointsite", "TitleAndAddressRequired"));
                // The form is rendered again and needs the prefix, which is recomputed the same
                // way as in AddOffice365SharePointSite.
                posted.PrimaryDomainPrefix = (Office365Records.Organization(posted.OrganizationId).DefaultDomain ?? "").Split('.')[0];
                return PartialView("AddOffice365SharePointSite", posted);
            }
            var organization = Office365Records.Organization(posted.OrganizationId);
            var url = "https://" + (organization.DefaultDomain ?? "").Split('.')[0] + ".sharepoint.com" + (posted.ParentPath ?? "/sites/") + name;
            BackendStore.Save(SharePointSitesController.Type, new SharePointSiteModel
            {
                OrganizationId = posted.OrganizationId, OrganizationName = organization.SystemName, IsOffice365 = true, SPDomain = posted.SiteTitle, SiteName = name, SPHostHeader = url, ClickUrl = url
            });
            return DatabaseController.Answer(true, Localizer.T("add-sharepointsite", "SiteCreated"));
        }

        /// <summary>The organization's Office 365 users, those checked being the site's users.</summary>
        public ActionResult SiteUsers(int siteId = 0)
        {
            var site = BackendStore.Get<SharePointSiteModel>(SharePointSitesController.Type, siteId) ?? new SharePointSiteModel();
            // A missing site falls back to a model with OrganizationId 0, and the OrganizationId >
            // 0 test makes it list no users.
            ViewBag.Users = BackendStore.List<Models.Office365.Office365UserModel>("O365User").Where(u => u.OrganizationId == site.OrganizationId && site.OrganizationId > 0).ToList();
            ViewBag.Members = BackendStore.List<SharePointUserModel>(UserType).Where(u => u.SiteId == siteId).Select(u => u.UserName).ToList();
            return PartialView(site);
        }

        /// <summary>Makes the checked users (UserNames) the site's users: adds the new ones, removes the unchecked.</summary>
        [HttpPost]
        public ActionResult SiteUsers(int spSiteId, string[] userNames)
        {
            var site = BackendStore.Get<SharePointSiteModel>(SharePointSitesController.Type, spSiteId);
            if (site == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-sharepointsite", "NoRecordFound") });
            }
            // A null array means nothing is checked, so every current member is removed.
            var chosen = userNames ?? new string[0];
            // members is read before the deletions and is used below to skip users who are already
            // on the site.
            var members = BackendStore.List<SharePointUserModel>(UserType).Where(u => u.SiteId == spSiteId).ToList();
            members.Where(u => !chosen.Contains(u.UserName)).ToList().ForEach(u => BackendStore.Delete(UserType, u.SharePointUserId));
            // Only users of the site's organization are added, so posted names from elsewhere are
            // ignored. Each new record copies the display name and starts with no roles.
            foreach (var user in BackendStore.List<Models.Office365.Office365UserModel>("O365User").Where(u => u.OrganizationId == site.OrganizationId && chosen.Contains(u.UserName) && !members.Any(m => m.UserName == u.UserName)))
            {
                BackendStore.Save(UserType, new SharePointUserModel { SiteId = spSiteId, OrganizationId = site.OrganizationId, UserName = user.UserName, DisplayName = user.DisplayName, SelectedRoles = new System.Collections.Generic.List<string>() });
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-sharepointsite", "SiteUsersSaved") });
        }

        /// <summary>
        /// Record type of the site memberships, read and written by both SiteUsers actions.
        /// </summary>
        private const string UserType = "SharePointUser";

        [HttpPost]
        public ActionResult DeleteOffice365SharePointSite(int siteId)
        {
            // Deletes the site record by id and answers success without first checking that it
            // existed.
            BackendStore.Delete(SharePointSitesController.Type, siteId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-sharepointsite", "SiteDeleted") });
        }
    }
}
