/*
 * Manages "SPSite" records as a two-level tree: a top-level site has ParentSiteId 0, and a subsite
 * holds its parent's id. The listing actions filter through the static Sites helper, which
 * combines the caller's test with a case-insensitive text search, and pass the result to
 * ListPage.Of with the page and sort settings. Creating a site refuses a host header that is
 * already stored. Deleting a site also removes the subsites directly below it.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.SharePoint;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The SharePoint sites of an organization, their subsites and usage.</summary>
    public class SharePointSitesController : Controller
    {
        /// <summary>
        /// This is public because the other SharePoint controllers read site records under this
        /// same type name.
        /// </summary>
        public const string Type = "SPSite";

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            return View(new TemplateModel());
        }

        public ActionResult ListSharePointSites(int organizationId = 0, string spHostHeader = null, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new SharePointSitesModel();
            // Only the organization's top-level sites that are not Office 365 sites are listed,
            // and spHostHeader serves as the search text.
            model.SPSites = ListPage.Of(model, Sites(s => s.OrganizationId == organizationId && s.ParentSiteId == 0 && !s.IsOffice365, spHostHeader), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>The sites that match, whose host header or name (or an Office 365 site's title, its SPDomain) holds the searched text.</summary>
        public static System.Collections.Generic.IEnumerable<SharePointSiteModel> Sites(Func<SharePointSiteModel, bool> match, string search)
        {
            // A null or empty search keeps every site that passes the test. Otherwise the text may
            // appear anywhere in the host header or the name, case ignored, and SPDomain is
            // searched only for Office 365 sites. For example, the search "NET" matches a site
            // named "Intranet". Null fields are read as empty strings, so they never match.
            return BackendStore.List<SharePointSiteModel>(Type).Where(s => match(s) && (string.IsNullOrEmpty(search)
                || (s.SPHostHeader ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0 || (s.SiteName ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0
                || s.IsOffice365 && (s.SPDomain ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0));
        }

        public ActionResult SubSiteIndex(int siteId = 0)
        {
            // A missing site falls back to an empty model, so the page still renders, just without
            // an organization name.
            var site = BackendStore.Get<SharePointSiteModel>(Type, siteId) ?? new SharePointSiteModel();
            ViewBag.SiteId = siteId;
            ViewBag.OrganizationName = site.OrganizationName;
            return View(new TemplateModel());
        }

        public ActionResult ListSharePointSubSites(int siteId = 0, string systemName = null, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.SiteId = siteId;
            var model = new SharePointSubSitesModel();
            // The siteId > 0 test stops id 0 from listing every top-level site, since their
            // ParentSiteId is also 0.
            model.SPSites = ListPage.Of(model, Sites(s => s.ParentSiteId == siteId && siteId > 0, systemName), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult UsageInfo(int siteId = 0)
        {
            var site = BackendStore.Get<SharePointSiteModel>(Type, siteId) ?? new SharePointSiteModel();
            return PartialView(new SharePointUsageInfoModel
            {
                SiteName = site.SiteName, StorageMaximumLevel = site.StorageMaximumLevel, StorageWarningLevel = site.StorageWarningLevel, DatabaseStorageUsage = site.DatabaseStorageUsage,
                UsagePercentage = site.UsagePercentage, Bandwidth = site.Bandwidth, Hits = site.Hits
            });
        }

        /// <summary>The form of a new site of the organization, or with parentSiteId of a new subsite below that site.</summary>
        public ActionResult AddSharePointSite(int organizationId = 0, int parentSiteId = 0)
        {
            var parent = BackendStore.Get<SharePointSiteModel>(Type, parentSiteId);
            // For a subsite, the organization and domain come from the parent, and the host header
            // starts as the parent's header plus a slash for the user to extend. An unknown
            // parentSiteId, including 0, gives a blank site for organizationId.
            return PartialView(parent == null ? new SharePointSiteModel { OrganizationId = organizationId }
                : new SharePointSiteModel { OrganizationId = parent.OrganizationId, ParentSiteId = parentSiteId, SPDomain = parent.SPDomain, SPHostHeader = parent.SPHostHeader + "/" });
        }

        /// <summary>Saves the new site (or subsite) at its host header, which no other site holds.</summary>
        [HttpPost]
        public ActionResult AddSharePointSite(SharePointSiteModel posted)
        {
            // Spaces and trailing slashes are trimmed. A header left as the parent's prefill, for
            // example "sp.test/", then equals the parent's "sp.test" and is refused as already
            // taken.
            var header = (posted.SPHostHeader ?? "").Trim().TrimEnd('/');
            // The same message is returned whether the name is blank, the header is empty, or the
            // header is already stored.
            if (string.IsNullOrWhiteSpace(posted.SiteName) || header.Length == 0 || BackendStore.List<SharePointSiteModel>(Type).Any(s => s.SPHostHeader == header))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-sharepointsite", "NameAndHeaderRequired") });
            }
            BackendStore.Save(Type, new SharePointSiteModel
            {
                OrganizationId = posted.OrganizationId, OrganizationName = ExchangeRecords.OrganizationName(posted.OrganizationId), ParentSiteId = posted.ParentSiteId,
                SiteName = posted.SiteName.Trim(), SPDomain = posted.SPDomain, SPHostHeader = header, ClickUrl = "http://" + header
            });
            // The message key depends on whether a parent id was posted.
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-sharepointsite", posted.ParentSiteId > 0 ? "SubSiteCreated" : "SiteCreated") });
        }

        /// <summary>Deletes the site with its subsites.</summary>
        [HttpPost]
        public ActionResult DeleteSite(int siteId)
        {
            // Subsites are found by ParentSiteId == siteId, one level deep, and deleted before the
            // site itself.
            foreach (var sub in BackendStore.List<SharePointSiteModel>(Type).Where(s => s.ParentSiteId == siteId))
            {
                BackendStore.Delete(Type, sub.SPSiteId);
            }
            BackendStore.Delete(Type, siteId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-sharepointsite", "SiteDeleted") });
        }
    }
}
