/*
 * Serves the SharePoint groups of one Office 365 site: a page shell built from the site's record,
 * a paged listing, and a create form with its post. Group lookup and the record type come from
 * SharePointGroupsController and the site type from SharePointSitesController, so these groups are
 * stored and found in the same way as the groups of other sites.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.SharePoint;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The SharePoint groups of an Office 365 site (the same "SharePointGroup" records as other sites').</summary>
    public class Office365SharePointGroupsController : Controller
    {
        public ActionResult Index(int siteId = 0)
        {
            // A missing site falls back to an empty model, so the page still renders, with a
            // default path and organization.
            var site = BackendStore.Get<SharePointSiteModel>(SharePointSitesController.Type, siteId) ?? new SharePointSiteModel();
            ViewBag.SiteId = siteId;
            ViewBag.SitePath = site.SPHostHeader;
            ViewBag.OrganizationId = site.OrganizationId;
            return View(new TemplateModel());
        }

        public ActionResult ListSharePointGroups(int siteId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.SiteId = siteId;
            var model = new Office365SharePointGroupListModel();
            // Groups are looked up by site id through SharePointGroupsController.Groups and then
            // paged and sorted by ListPage.Of.
            model.Groups = ListPage.Of(model, SharePointGroupsController.Groups(siteId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult CreateSharePointGroup(int siteId = 0)
        {
            return PartialView(new SharePointGroupModel { SPSiteId = siteId });
        }

        /// <summary>Adds the group to the site; a name the site holds already is refused.</summary>
        [HttpPost]
        public ActionResult CreateSharePointGroup(SharePointGroupModel posted)
        {
            var name = (posted.GroupName ?? "").Trim();
            // The trimmed name must be non-empty and not already found for this site by
            // SharePointGroupsController.Group; both failures give the same error.
            if (name.Length == 0 || SharePointGroupsController.Group(posted.SPSiteId, name) != null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-office365sharepointgroups", "GroupNameInvalid") });
            }
            // The group is stored under its trimmed name and starts with an empty recipient list.
            BackendStore.Save(SharePointGroupsController.Type, new SharePointGroupModel { SPSiteId = posted.SPSiteId, GroupName = name, Description = posted.Description, ExchangeRecipients = new List<SharePointGroupMemberModel>() });
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-office365sharepointgroups", "GroupCreated") });
        }
    }
}
