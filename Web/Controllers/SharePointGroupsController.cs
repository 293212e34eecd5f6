/*
 * Reads, edits and deletes "SharePointGroup" records. Each record belongs to a site through
 * SPSiteId and is found by its GroupName within that site. Every action goes through the static
 * Groups and Group lookups, so a group is always found by its site id and name, never by
 * SharePointGroupId. A group's members are kept on it as ExchangeRecipients, and saving replaces
 * that list in full.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.SharePoint;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The SharePoint groups of a site and their members.</summary>
    public class SharePointGroupsController : Controller
    {
        public const string Type = "SharePointGroup";

        public ActionResult ListSharePointGroups(int siteId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.SiteId = siteId;
            var model = new SharePointGroupListModel();
            model.SharePointGroups = ListPage.Of(model, Groups(siteId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public static IEnumerable<SharePointGroupModel> Groups(int siteId)
        {
            return BackendStore.List<SharePointGroupModel>(Type).Where(g => g.SPSiteId == siteId);
        }

        public static SharePointGroupModel Group(int siteId, string groupName)
        {
            // Returns the first group on the site whose name matches exactly, case included, or
            // null. A null groupName matches only a group whose name is null.
            return Groups(siteId).FirstOrDefault(g => g.GroupName == groupName);
        }

        public ActionResult SharePointGroupMember(int siteId = 0, string groupName = null)
        {
            // An unknown group is shown as an empty, unsaved one so the member view still renders;
            // nothing is stored here.
            var group = Group(siteId, groupName) ?? new SharePointGroupModel { SPSiteId = siteId, GroupName = groupName };
            group.ExchangeRecipients = group.ExchangeRecipients ?? new List<SharePointGroupMemberModel>();
            return PartialView("_SharePointGroupMember", group);
        }

        /// <summary>Replaces the group's members with the posted addresses; a member keeps its display name, a known mailbox gives its own.</summary>
        [HttpPost]
        public ActionResult SaveSharePointGroupMembers(int spSiteId, string groupName, string[] recipientsAddresses)
        {
            var group = Group(spSiteId, groupName);
            if (group == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("edit-sharepointgroup", "GroupNotFound") });
            }
            var mailboxes = BackendStore.List<ExgMailboxModel>("Mailbox");
            // The old members are kept in a local variable before the list is replaced, so their
            // display names can carry over.
            var members = group.ExchangeRecipients ?? new List<SharePointGroupMemberModel>();
            // Blank addresses are dropped and duplicates are merged with ordinal comparison. Each
            // display name comes first from an existing member with that address, then from a
            // "Mailbox" record, and otherwise is the address itself. For example, posting [" ",
            // "a@x", "a@x"], where a@x is only a mailbox shown as Ann, gives one member a@x shown
            // as Ann.
            group.ExchangeRecipients = (recipientsAddresses ?? new string[0]).Where(a => !string.IsNullOrWhiteSpace(a)).Distinct().Select(a => new SharePointGroupMemberModel
            {
                EmailAddress = a, DisplayName = members.Where(m => m.EmailAddress == a).Select(m => m.DisplayName).FirstOrDefault() ?? mailboxes.Where(m => m.EmailAddress == a).Select(m => m.DisplayName).FirstOrDefault() ?? a
            }).ToList();
            BackendStore.Save(Type, group);
            return PartialView("_SharePointGroupMember", group);
        }

        [HttpPost]
        public ActionResult DeleteSharePointGroup(int siteId, string groupName)
        {
            var group = Group(siteId, groupName);
            if (group != null)
            {
                BackendStore.Delete(Type, group.SharePointGroupId);
            }
            // The reply reports success even when no group matched, so deleting twice is not an
            // error.
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-sharepointgroups", "GroupDeleted") });
        }
    }
}
