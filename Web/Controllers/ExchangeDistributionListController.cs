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
            return BackendStore.Get<ExchangeDistributionListModel>(Type, dlid) ?? new ExchangeDistributionListModel { ExchangeDistributionListId = dlid };
        }

        /// <summary>The breadcrumbs and the organization list open the distribution list list as ExchangeDistributionList?orgId= (or organizationId=).</summary>
        public ActionResult Index(int organizationId = 0, int orgId = 0)
        {
            return RedirectToAction("ListDistributionList", new { organizationId = organizationId > 0 ? organizationId : orgId });
        }

        public ActionResult ListDistributionList(int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new ExchangeDistributionListsModel { OrganizationId = organizationId };
            model.DistributionList = ListPage.Of(model, BackendStore.List<ExchangeDistributionListModel>(Type).Where(d => d.OrganizationId == organizationId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult DeleteDistributionList(int exchangeDistributionListId)
        {
            BackendStore.Delete(Type, exchangeDistributionListId);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The list's dashboard with its members and rejected senders tabs (the other tabs have no views in the first commit).</summary>
        public ActionResult DistributionListDashboard(int dlid)
        {
            var list = BackendStore.Get<ExchangeDistributionListModel>(Type, dlid);
            if (list == null)
            {
                return HttpNotFound();
            }
            list.OrganizationName = ExchangeRecords.OrganizationName(list.OrganizationId);
            ViewBag.ShowMembersTab = true;
            ViewBag.ShowRejectedSendersTab = true;
            foreach (var tab in new[] { "Properties", "Email", "Administrator", "SendOnBehalfUsers", "AcceptedSenders", "SendAsPermission" })
            {
                ViewData["Show" + tab + "Tab"] = false;
            }
            return View(list);
        }

        public ActionResult EditDistributionListMember(int dlid)
        {
            var list = List(dlid);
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
            members.ForEach(m => m.EmailAddress = m.DisplayName + "|" + m.EmailAddress);
            return members;
        }

        public ActionResult DistributionListRejectedSenders(int dlid)
        {
            return PartialView(new ExchangeDistributionListRejectedSenderModel { ExchangeDistributionListId = dlid, OrganizationMSOLId = List(dlid).OrganizationMSOLId, ExchangeRecipients = ExchangeRecords.Recipients("DistributionList.RejectedSenders", dlid) });
        }

        [HttpPost]
        public ActionResult DistributionListRejectedSenders(int exchangeDistributionListId, string[] recipientsAddresses, bool isAllSender = false)
        {
            ExchangeRecords.SaveRecipients("DistributionList.RejectedSenders", exchangeDistributionListId, isAllSender ? null : recipientsAddresses);
            return DistributionListRejectedSenders(exchangeDistributionListId);
        }

        /// <summary>The organization's mailboxes, for the member and sender pickers.</summary>
        public ActionResult GetMbxUsers(int organizationId = 0, int dlid = 0)
        {
            if (dlid != 0)
            {
                organizationId = List(dlid).OrganizationId;
            }
            var users = BackendStore.List<ExgMailboxModel>("Mailbox").Where(m => m.OrganizationId == organizationId).Select(m => new { m.DisplayName, m.EmailAddress });
            return Json(users, JsonRequestBehavior.AllowGet);
        }
    }
}
