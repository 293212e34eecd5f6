/*
 * Serves an organization's "ExchangeDistributionList" records: the paged list, the dashboard tabs,
 * the property and address forms, and the recipient lists (members, administrators, send-on-behalf
 * users, accepted and rejected senders, send-as). Most actions load the record through List, which
 * never gives null. Recipient lists are read and written through ExchangeRecords under names such
 * as "DistributionList.Members". Each POST saves first and then returns what its GET returns,
 * rebuilt from the store, so the form shows what was stored. For members and send-as, dynamic
 * lists use ExchangeDynamicDistributionListController's views.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    public class ExchangeDistributionListController : Controller
    {
        private const string Type = "ExchangeDistributionList";

        private ExchangeDistributionListModel List(int dlid)
        {
            // A missing record yields a blank model holding only the requested ID, so forms still
            // render; its OrganizationId is then 0.
            return BackendStore.Get<ExchangeDistributionListModel>(Type, dlid) ?? new ExchangeDistributionListModel { ExchangeDistributionListId = dlid };
        }

        /// <summary>The organization's distribution lists screen (its list and the Add buttons); the breadcrumbs and the organization list open it as ExchangeDistributionList?orgId= (or organizationId=).</summary>
        public ActionResult Index(int organizationId = 0, int orgId = 0)
        {
            // organizationId is used when above 0, otherwise orgId; with neither, organization 0
            // is opened.
            ViewBag.OrganizationId = organizationId > 0 ? organizationId : orgId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(ViewBag.OrganizationId);
            return View(new Models.Shared.TemplateModel());
        }

        public ActionResult ListDistributionList(int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new ExchangeDistributionListsModel { OrganizationId = organizationId };
            // When OwnerScope.Organization gives null, the filter drops every record and the page
            // lists nothing. Otherwise only this organization's lists reach ListPage.Of.
            var mine = OwnerScope.Organization(organizationId) != null;
            model.DistributionList = ListPage.Of(model, BackendStore.List<ExchangeDistributionListModel>(Type).Where(d => mine && d.OrganizationId == organizationId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult DeleteDistributionList(int exchangeDistributionListId)
        {
            BackendStore.Delete(Type, exchangeDistributionListId);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The list's dashboard; a list the user may not open (IsAccessDenied) shows no tabs.</summary>
        public ActionResult DistributionListDashboard(int dlid)
        {
            var list = BackendStore.Get<ExchangeDistributionListModel>(Type, dlid);
            if (list == null)
            {
                return HttpNotFound();
            }
            list.OrganizationName = ExchangeRecords.OrganizationName(list.OrganizationId);
            // Sets eight flags such as ShowMembersTab, all equal to the inverse of IsAccessDenied,
            // so the tabs are all shown or all hidden.
            foreach (var tab in new[] { "Properties", "Members", "Email", "Administrator", "SendOnBehalfUsers", "AcceptedSenders", "RejectedSenders", "SendAsPermission" })
            {
                ViewData["Show" + tab + "Tab"] = !list.IsAccessDenied;
            }
            return View(list);
        }

        /// <summary>Changes fields of the list's record and keeps the others (a dynamic list's rules and properties).</summary>
        public ActionResult EditAdvanceProperties(int dlid)
        {
            return PartialView(List(dlid));
        }

        [HttpPost]
        public ActionResult EditAdvanceProperties(int exchangeDistributionListId, string displayName, bool hiddenFromAddressListsEnabled = false)
        {
            // A blank name writes nothing and re-renders the stored record with the error.
            if (string.IsNullOrWhiteSpace(displayName))
            {
                ModelState.AddModelError("DisplayName", "DisplayName is required");
                return PartialView(List(exchangeDistributionListId));
            }
            // Only the trimmed name and the hidden flag are written. The form is then rebuilt from
            // the stored record, not from the posted values.
            RecordUpdate.Of(Type, exchangeDistributionListId, new { DisplayName = displayName.Trim(), HiddenFromAddressListsEnabled = hiddenFromAddressListsEnabled });
            return PartialView(List(exchangeDistributionListId));
        }

        public ActionResult EditDistributionListEmailAddresses(int dlid)
        {
            return PartialView(List(dlid));
        }

        [HttpPost]
        public ActionResult EditDistributionListEmailAddresses(int exchangeDistributionListId, string emailAddress)
        {
            if (string.IsNullOrWhiteSpace(emailAddress))
            {
                ModelState.AddModelError("EmailAddress", "EmailAddress is required");
                return PartialView(List(exchangeDistributionListId));
            }
            // Only the trimmed address is written before the record is reloaded.
            RecordUpdate.Of(Type, exchangeDistributionListId, new { EmailAddress = emailAddress.Trim() });
            return PartialView(List(exchangeDistributionListId));
        }

        /// <summary>One of the list's recipient lists (administrators, send-on-behalf users, accepted senders) as the shared widget shows it.</summary>
        private ActionResult Recipients(string action, string listName, int dlid, string[] recipientsAddresses = null, bool save = false)
        {
            // Saving before reading means the returned widget already shows the posted addresses.
            if (save)
            {
                ExchangeRecords.SaveRecipients(listName, dlid, recipientsAddresses);
            }
            // Passes this controller's name, the action, the id parameter name "dlid" and the
            // list's organization, which is 0 for a missing list.
            return PartialView("RecipientList", ExchangeRecords.RecipientList("ExchangeDistributionList", action, "dlid", dlid, List(dlid).OrganizationId, listName));
        }

        public ActionResult EditDistributionListAdministrator(int dlid)
        {
            return Recipients("EditDistributionListAdministrator", "DistributionList.Administrators", dlid);
        }

        [HttpPost]
        public ActionResult EditDistributionListAdministrator(int dlid, string[] recipientsAddresses)
        {
            return Recipients("EditDistributionListAdministrator", "DistributionList.Administrators", dlid, recipientsAddresses, true);
        }

        public ActionResult DistributionListSendOnBehalf(int dlid)
        {
            return Recipients("DistributionListSendOnBehalf", "DistributionList.SendOnBehalf", dlid);
        }

        [HttpPost]
        public ActionResult DistributionListSendOnBehalf(int dlid, string[] recipientsAddresses)
        {
            return Recipients("DistributionListSendOnBehalf", "DistributionList.SendOnBehalf", dlid, recipientsAddresses, true);
        }

        /// <summary>The dashboard renders it with dlid, its data-url reloads it with distributionListId.</summary>
        public ActionResult DistributionListAcceptedSenders(int dlid = 0, int distributionListId = 0)
        {
            // dlid is used when above 0, otherwise distributionListId.
            return Recipients("DistributionListAcceptedSenders", "DistributionList.AcceptedSenders", dlid > 0 ? dlid : distributionListId);
        }

        [HttpPost]
        public ActionResult DistributionListAcceptedSenders(int dlid, string[] recipientsAddresses)
        {
            return Recipients("DistributionListAcceptedSenders", "DistributionList.AcceptedSenders", dlid, recipientsAddresses, true);
        }

        /// <summary>The send-as form (the DynamicDlSendAsPermission view) of both plain and dynamic lists.</summary>
        public ActionResult DlSendAsPermission(int dlid)
        {
            // Plain and dynamic lists share the dynamic controller's view, named by full path;
            // send-as holders are kept under "DistributionList.SendAs".
            return PartialView("~/Views/ExchangeDynamicDistributionList/DynamicDlSendAsPermission.cshtml", new ExchangeDistributionListSendOnBehalfModel { ExchangeDistributionListId = dlid, OrganizationMSOLId = List(dlid).OrganizationMSOLId, ExchangeRecipients = ExchangeRecords.Recipients("DistributionList.SendAs", dlid) });
        }

        [HttpPost]
        public ActionResult SaveDynamicDistributionListSendAsPermission(int exchangeDistributionListId, string[] recipientsAddresses)
        {
            ExchangeRecords.SaveRecipients("DistributionList.SendAs", exchangeDistributionListId, recipientsAddresses);
            // After saving, the GET action rebuilds the form from the store.
            return DlSendAsPermission(exchangeDistributionListId);
        }

        /// <summary>The add form of a distribution or security list, which the lists screen's Add opens, and the dynamic list's form when that group type is chosen.</summary>
        public ActionResult AddDistributionList(int organizationId = 0)
        {
            return PartialView(new ExchangeDistributionListModel { OrganizationId = organizationId, Type = "distribution" });
        }

        [HttpPost]
        public ActionResult AddDistributionList(ExchangeDistributionListModel list)
        {
            if (string.IsNullOrWhiteSpace(list.DisplayName) || string.IsNullOrWhiteSpace(list.EmailAddress))
            {
                ModelState.AddModelError("DisplayName", "DisplayName and EmailAddress are required");
                return PartialView(list);
            }
            // Any posted ID is cleared so the save does not name an existing record.
            list.ExchangeDistributionListId = 0;
            BackendStore.Save(Type, list);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The list's members; a dynamic list's are the rules that pick them (its own form, which posts to the controller that renders it).</summary>
        public ActionResult EditDistributionListMember(int dlid)
        {
            var list = List(dlid);
            // Switching the route's controller value makes URLs the view builds without a
            // controller name point at ExchangeDynamicDistributionListController, to which its
            // form posts.
            if (list.Type == ExchangeDynamicDistributionListController.DynamicType)
            {
                RouteData.Values["controller"] = "ExchangeDynamicDistributionList";
                return PartialView("~/Views/ExchangeDynamicDistributionList/EditDynamicDistributionListMember.cshtml", ExchangeDynamicDistributionListController.List(dlid).Rules);
            }
            return PartialView(new ExchangeDistributionListMemberModel { ExchangeDistributionListId = dlid, OrganizationId = list.OrganizationId, OrganizationMSOLId = list.OrganizationMSOLId, ExchangeRecipients = Members(dlid) });
        }

        [HttpPost]
        public ActionResult EditDistributionListMember(int exchangeDistributionListId, string[] recipientsAddresses)
        {
            ExchangeRecords.SaveRecipients("DistributionList.Members", exchangeDistributionListId, recipientsAddresses);
            return EditDistributionListMember(exchangeDistributionListId);
        }

        /// <summary>Members as the member view reads them: "name|address".</summary>
        private static System.Collections.Generic.List<RecipientModel> Members(int dlid)
        {
            var members = ExchangeRecords.Recipients("DistributionList.Members", dlid);
            // Rewrites each address in the returned list: display name "Sales" with address A
            // becomes "Sales|A".
            members.ForEach(m => m.EmailAddress = m.DisplayName + "|" + m.EmailAddress);
            return members;
        }

        public ActionResult DistributionListRejectedSenders(int dlid = 0, int distributionListId = 0)
        {
            // dlid is used when above 0, otherwise distributionListId.
            dlid = dlid > 0 ? dlid : distributionListId;
            return PartialView(new ExchangeDistributionListRejectedSenderModel { ExchangeDistributionListId = dlid, OrganizationMSOLId = List(dlid).OrganizationMSOLId, ExchangeRecipients = ExchangeRecords.Recipients("DistributionList.RejectedSenders", dlid) });
        }

        [HttpPost]
        public ActionResult DistributionListRejectedSenders(int exchangeDistributionListId, string[] recipientsAddresses, bool isAllSender = false)
        {
            // With isAllSender set, null is passed instead of the posted addresses.
            ExchangeRecords.SaveRecipients("DistributionList.RejectedSenders", exchangeDistributionListId, isAllSender ? null : recipientsAddresses);
            return DistributionListRejectedSenders(exchangeDistributionListId);
        }

        /// <summary>The organization's mailboxes, for the member and sender pickers.</summary>
        public ActionResult GetMbxUsers(int organizationId = 0, int dlid = 0)
        {
            // A non-zero dlid replaces organizationId with the list's organization, which is 0 for
            // an unknown dlid. The pairs of display name and address are answered by GET through
            // AllowGet.
            if (dlid != 0)
            {
                organizationId = List(dlid).OrganizationId;
            }
            var users = BackendStore.List<ExgMailboxModel>("Mailbox").Where(m => m.OrganizationId == organizationId).Select(m => new { m.DisplayName, m.EmailAddress });
            return Json(users, JsonRequestBehavior.AllowGet);
        }
    }
}
