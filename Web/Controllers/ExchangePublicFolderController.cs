/*
 * Serves an organization's public folders: the list, a folder's dashboard, and the small widgets
 * the dashboard loads. Each widget has a GET that renders the folder and a POST that changes a few
 * fields, saves, and renders the saved result. Every widget reads through Folder, which falls back
 * to a model carrying only the id, so a widget opened for an unknown id still renders. Recipient
 * lists go through Recipients, which saves before it reads, so the returned list shows what was
 * just posted.
 */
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
            // Both ids default to 0, so a call without serverRoleId matches only mailboxes stored
            // with ServerRoleId 0.
            var mailboxes = BackendStore.List<ExchangePfMailboxModel>("PfMailbox").Where(p => p.ServerRoleId == serverRoleId);
            // The mailbox name serves as both the value and the label, so the combobox posts back
            // the name rather than an id.
            return Json(mailboxes.Select(p => new AyncComboboxDataOptionModel { Value = p.PfMailboxName, DisplayName = p.PfMailboxName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The organization's public folders (the organization list opens it with organizationId, the dashboard's crumbs with SubscriberOrganizationId).</summary>
        public ActionResult Index(int organizationId = 0, int subscriberOrganizationId = 0)
        {
            // A positive organizationId wins, otherwise the subscriber id is used: (0, 7) shows
            // organization 7, while (3, 7) shows organization 3.
            organizationId = organizationId > 0 ? organizationId : subscriberOrganizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            ViewBag.PublicFolders = BackendStore.List<ExchangePublicFolderModel>("PublicFolder").Where(p => p.OrganizationId == organizationId).ToList();
            return View(new TemplateModel());
        }

        /// <summary>The folder's dashboard; the general pane is filled from EditPublicFolderAdvancedProperties, the advanced one from EditPublicFolderGeneralProperties. A folder that is not mail-enabled has no mail tabs.</summary>
        public ActionResult PublicFolderDashboard(int publicFolderId)
        {
            var folder = BackendStore.Get<ExchangePublicFolderModel>("PublicFolder", publicFolderId);
            if (folder == null)
            {
                return HttpNotFound();
            }
            // The name is set only on the model handed to the view; nothing is saved.
            folder.OrganizationName = ExchangeRecords.OrganizationName(folder.OrganizationId);
            foreach (var tab in new[] { "AdvancedProperties", "Email", "AcceptedSenders", "RejectedSenders", "ForwardingAddress" })
            {
                // The five mail-related tabs follow IsMailEnabled together, while the general
                // properties and permissions tabs below are shown for every folder.
                ViewData["Show" + tab + "Tab"] = folder.IsMailEnabled;
            }
            ViewBag.ShowGeneralPropertiesTab = true;
            ViewBag.ShowPermissionsTab = true;
            return View(folder);
        }

        private ExchangePublicFolderModel Folder(int publicFolderId)
        {
            // When no record exists, a model with only PublicFolderId set is returned, so views
            // and later saves work on empty fields rather than on null.
            return BackendStore.Get<ExchangePublicFolderModel>("PublicFolder", publicFolderId) ?? new ExchangePublicFolderModel { PublicFolderId = publicFolderId };
        }

        public ActionResult EditPublicFolderGeneralProperties(int publicFolderId)
        {
            return PartialView(Folder(publicFolderId));
        }

        [HttpPost]
        public ActionResult EditPublicFolderGeneralProperties(int publicFolderId, bool isDisabled = false, bool hiddenFromAddressListsEnabled = false)
        {
            var folder = Folder(publicFolderId);
            // Unticked checkboxes are not posted, so their parameters fall back to false and the
            // flags are cleared.
            folder.IsDisabled = isDisabled;
            folder.HiddenFromAddressListsEnabled = hiddenFromAddressListsEnabled;
            return PartialView(BackendStore.Save("PublicFolder", folder));
        }

        public ActionResult EditPublicFolderEmailAddresses(int publicFolderId)
        {
            return PartialView(Folder(publicFolderId));
        }

        [HttpPost]
        public ActionResult EditPublicFolderEmailAddresses(int publicFolderId, string emailID)
        {
            var folder = Folder(publicFolderId);
            // A blank address adds a model error and re-renders the folder unchanged, without
            // saving.
            if (string.IsNullOrWhiteSpace(emailID))
            {
                ModelState.AddModelError("EmailID", "EmailID is required");
                return PartialView(folder);
            }
            // Surrounding whitespace is trimmed before the address is stored.
            folder.EmailID = emailID.Trim();
            return PartialView(BackendStore.Save("PublicFolder", folder));
        }

        public ActionResult PublicFolderEmailAddressForwarding(int publicFolderId)
        {
            return PartialView(Folder(publicFolderId));
        }

        [HttpPost]
        public ActionResult PublicFolderEmailAddressForwarding(int publicFolderId, string forwardingAddress)
        {
            var folder = Folder(publicFolderId);
            // The address is stored as posted, so an empty or null value is saved as it is.
            folder.ForwardingAddress = forwardingAddress;
            return PartialView(BackendStore.Save("PublicFolder", folder));
        }

        /// <summary>One of the folder's recipient lists (accepted or rejected senders, users with permissions) as the shared widget shows it.</summary>
        private ActionResult Recipients(string action, int publicFolderId, string[] recipientsAddresses = null, bool save = false)
        {
            if (save)
            {
                // The list name joins "PublicFolder." with the action, e.g.
                // "PublicFolder.PublicFolderAcceptedSenders", so each widget keeps a separate
                // list.
                ExchangeRecords.SaveRecipients("PublicFolder." + action, publicFolderId, recipientsAddresses);
            }
            // Reading after the save makes the widget show the posted list; the organization id
            // comes from the folder (0 when it has no record) and is passed along with the list.
            return PartialView("RecipientList", ExchangeRecords.RecipientList("ExchangePublicFolder", action, "publicFolderId", publicFolderId, Folder(publicFolderId).OrganizationId, "PublicFolder." + action));
        }

        public ActionResult PublicFolderAcceptedSenders(int publicFolderId)
        {
            return Recipients("PublicFolderAcceptedSenders", publicFolderId);
        }

        [HttpPost]
        public ActionResult PublicFolderAcceptedSenders(int publicFolderId, string[] recipientsAddresses)
        {
            return Recipients("PublicFolderAcceptedSenders", publicFolderId, recipientsAddresses, true);
        }

        public ActionResult PublicFolderRejectedSenders(int publicFolderId)
        {
            return Recipients("PublicFolderRejectedSenders", publicFolderId);
        }

        [HttpPost]
        public ActionResult PublicFolderRejectedSenders(int publicFolderId, string[] recipientsAddresses)
        {
            return Recipients("PublicFolderRejectedSenders", publicFolderId, recipientsAddresses, true);
        }

        public ActionResult PublicFolderSetPermissionsWidget(int publicFolderId)
        {
            return Recipients("PublicFolderSetPermissionsWidget", publicFolderId);
        }

        [HttpPost]
        public ActionResult PublicFolderSetPermissionsWidget(int publicFolderId, string[] recipientsAddresses)
        {
            return Recipients("PublicFolderSetPermissionsWidget", publicFolderId, recipientsAddresses, true);
        }

        public ActionResult EditPublicFolderAdvancedProperties(int publicFolderId)
        {
            return PartialView(BackendStore.Get<ExchangePublicFolderModel>("PublicFolder", publicFolderId) ?? new ExchangePublicFolderModel { PublicFolderId = publicFolderId });
        }

        [HttpPost]
        public ActionResult EditPublicFolderAdvancedProperties(ExchangePublicFolderModel posted)
        {
            var folder = BackendStore.Get<ExchangePublicFolderModel>("PublicFolder", posted.PublicFolderId);
            // A missing folder is also reported under the PFName key, and the posted model is
            // rendered back so the user's input is kept.
            if (folder == null || string.IsNullOrWhiteSpace(posted.PFName))
            {
                ModelState.AddModelError("PFName", "PFName is required");
                return PartialView(posted);
            }
            // Only the name and the mail-enabled flag are copied; every other field of the stored
            // folder stays as saved.
            folder.PFName = posted.PFName;
            folder.IsMailEnabled = posted.IsMailEnabled;
            return PartialView(BackendStore.Save("PublicFolder", folder));
        }
    }
}
