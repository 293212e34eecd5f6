using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class ExchangePublicFolderController : Controller
    {
        /// <summary>The server's public folder mailboxes, for the default public folder combobox.</summary>
        public ActionResult GetPublicFolderMailboxes(int serverRoleId = 0)
        {
            var mailboxes = BackendStore.List<ExchangePfMailboxModel>("PfMailbox").Where(p => p.ServerRoleId == serverRoleId);
            return Json(mailboxes.Select(p => new AyncComboboxDataOptionModel { Value = p.PfMailboxName, DisplayName = p.PfMailboxName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The folder's dashboard with its general tab, whose pane the view fills from EditPublicFolderAdvancedProperties (the other tabs have no views in the first commit).</summary>
        public ActionResult PublicFolderDashboard(int publicFolderId)
        {
            var folder = BackendStore.Get<ExchangePublicFolderModel>("PublicFolder", publicFolderId);
            if (folder == null)
            {
                return HttpNotFound();
            }
            folder.OrganizationName = ExchangeRecords.OrganizationName(folder.OrganizationId);
            foreach (var tab in new[] { "AdvancedProperties", "Email", "AcceptedSenders", "RejectedSenders", "ForwardingAddress", "Permissions" })
            {
                ViewData["Show" + tab + "Tab"] = false;
            }
            ViewBag.ShowGeneralPropertiesTab = true;
            return View(folder);
        }

        public ActionResult EditPublicFolderAdvancedProperties(int publicFolderId)
        {
            return PartialView(BackendStore.Get<ExchangePublicFolderModel>("PublicFolder", publicFolderId) ?? new ExchangePublicFolderModel { PublicFolderId = publicFolderId });
        }

        [HttpPost]
        public ActionResult EditPublicFolderAdvancedProperties(ExchangePublicFolderModel posted)
        {
            var folder = BackendStore.Get<ExchangePublicFolderModel>("PublicFolder", posted.PublicFolderId);
            if (folder == null || string.IsNullOrWhiteSpace(posted.PFName))
            {
                ModelState.AddModelError("PFName", "PFName is required");
                return PartialView(posted);
            }
            folder.PFName = posted.PFName;
            folder.IsMailEnabled = posted.IsMailEnabled;
            return PartialView(BackendStore.Save("PublicFolder", folder));
        }
    }
}
