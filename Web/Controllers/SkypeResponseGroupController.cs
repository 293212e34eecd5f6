/*
 * Manages an organization's "ResponseGroup" records: a page shell, a paged and filtered list, an
 * add and edit form, save and delete, plus a JSON list of voice-enabled users. When the name is
 * missing, saving goes back through AddResponseGroup to redraw the form. A successful save returns
 * a script that closes the dialog and refreshes the list. The queue form's post also arrives here
 * and is handed on to SkypeResponseQueuesController.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Skype;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The response groups (agent groups) of an organization's Skype service.</summary>
    public class SkypeResponseGroupController : Controller
    {
        private const string Type = "ResponseGroup";

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            return View(new TemplateModel());
        }

        public ActionResult ListSkypeResponseGroups(int organizationId = 0, int orgId = 0, string sipDomainName = null, int currentPage = 1, string sortBy = null, string sortOrder = null, int responseGroupId = 0)
        {
            // Callers may pass the id as organizationId or as orgId, and organizationId wins when
            // it is positive.
            organizationId = organizationId > 0 ? organizationId : orgId;
            ViewBag.OrganizationId = organizationId;
            var model = new SkypeGroupListModel();
            // A responseGroupId of 0 means all groups. sipDomainName is matched case-sensitively
            // within ResponseGroupName.
            var groups = BackendStore.List<SkypeGroupModel>(Type).Where(g => g.OrganizationId == organizationId && (responseGroupId == 0 || g.ResponseGroupId == responseGroupId)
                && (string.IsNullOrEmpty(sipDomainName) || g.ResponseGroupName.Contains(sipDomainName)));
            model.SkypeGroups = ListPage.Of(model, groups, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddResponseGroup(int organizationId = 0, int responseGroupId = 0)
        {
            // Id 0 gives a new group for the organization; any other id loads the stored group.
            var group = responseGroupId == 0 ? new SkypeGroupModel { OrganizationId = organizationId } : BackendStore.Get<SkypeGroupModel>(Type, responseGroupId);
            ViewData["orgnizationId"] = group.OrganizationId;
            // IsUpdate tells the view whether it is editing an existing group.
            return PartialView("AddResponseGroup", new TemplateModel { IsUpdate = responseGroupId > 0, ResponseGroup = group });
        }

        /// <summary>Adds the group of the form (itemId 0) or saves the one it shows; refused, the form comes back with the message.</summary>
        [HttpPost]
        public ActionResult CreatResponseGroup(int organizationId, [Bind(Prefix = "ResponseGroup")] SkypeGroupModel posted, int itemId = 0)
        {
            // Only the name is required. Its error is keyed to the form's display-name field so
            // that it shows there.
            if (string.IsNullOrWhiteSpace(posted.ResponseGroupName))
            {
                ModelState.AddModelError("ResponseGroup.ResponseGroup_DisplayName", Localizer.T("list-responsegroups", "NameRequired"));
                // Redrawing through the GET action keeps this request's ModelState, so the view
                // can show the error.
                return AddResponseGroup(organizationId, itemId);
            }
            var group = itemId == 0 ? new SkypeGroupModel { OrganizationId = organizationId } : BackendStore.Get<SkypeGroupModel>(Type, itemId);
            group.ResponseGroupName = posted.ResponseGroupName.Trim();
            // Only the name and domain are taken from the post, and a null DomainName keeps the
            // stored domain.
            group.DomainName = posted.DomainName ?? group.DomainName;
            BackendStore.Save(Type, group);
            return Content("<script>Layout.CloseModelDialog(); SkypeResponseGroups.Refresh();</script>");
        }

        [HttpPost]
        public ActionResult DeleteResponseGroup(int responseGroupId)
        {
            BackendStore.Delete(Type, responseGroupId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-responsegroups", "ResponseGroupDeleted") });
        }

        /// <summary>The organization's Skype users with enterprise voice, offered as managers and agents.</summary>
        public ActionResult GetVoiceEnabledUsers(int organizationId = 0)
        {
            // Only users whose TelephonyOption is exactly "enterprisevoice" are offered,
            // identified by their SIP address.
            var users = BackendStore.List<SkypeUserModel>("SkypeUser").Where(u => u.OrganizationId == organizationId && u.TelephonyOption == "enterprisevoice");
            return Json(users.Select(u => new AyncComboboxDataOptionModel { Value = u.SIPAddress, DisplayName = u.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The queue form names this controller (the browser posts it to SkypeResponseQueues, as Ajax.BeginForm takes the name as route values): the queue is saved there.</summary>
        [HttpPost]
        public ActionResult AddResponseQueue(SkypeQueueModel queue)
        {
            // The queues controller is given this request's context, and the errors from model
            // binding are copied over so its validity check sees them.
            var queues = new SkypeResponseQueuesController { ControllerContext = ControllerContext };
            queues.ViewData.ModelState.Merge(ModelState);
            return queues.AddResponseQueue(queue);
        }
    }
}
