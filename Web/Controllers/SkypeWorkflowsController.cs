/*
 * Serves the pages and JSON calls that list, add, edit, enable, disable and delete an
 * organization's response group workflows, all kept in BackendStore under one record type. The
 * list and add screens take an organizationId, while the dashboard, settings, voice-response and
 * toggle actions load one record by workflowId, change it and save the whole record back. On save,
 * the line URI text is copied from its "LineUri" record into the workflow. The option lists for
 * queues, SIP domains and languages all become combobox JSON through one shared helper. Successful
 * modal saves answer with script that closes or reopens the dialog and refreshes the list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Skype;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The response group workflows of an organization's Skype service.</summary>
    public class SkypeWorkflowsController : Controller
    {
        /// <summary>
        /// Record type under which every workflow in this controller is listed, read, saved and
        /// deleted.
        /// </summary>
        private const string Type = "Workflow";

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            return View(new TemplateModel());
        }

        public ActionResult ListWorkflows(int organizationId = 0, string sipDomainName = null, int currentPage = 1, string sortBy = null, string sortOrder = null, int workflowId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            var model = new SkypeWorkflowListModel();
            // Loads every workflow and filters in memory. The organization must match, a
            // workflowId of 0 means any workflow, and a non-empty sipDomainName must occur as a
            // case-sensitive substring of either the workflow name or the SIP address.
            var workflows = BackendStore.List<SkypeWorkflowModel>(Type).Where(w => w.OrganizationId == organizationId && (workflowId == 0 || w.WorkflowId == workflowId)
                && (string.IsNullOrEmpty(sipDomainName) || w.WorkflowName.Contains(sipDomainName) || w.SIPAddress.Contains(sipDomainName)));
            model.SkypeWorkflows = ListPage.Of(model, workflows, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddSkypeWorkflow(int organizationId = 0)
        {
            // A missing organization becomes an empty JObject, so the casts below yield null and
            // fall back to 0 instead of throwing.
            var organization = BackendStore.Get<JObject>("Organization", organizationId) ?? new JObject();
            return PartialView(new SkypeWorkflowModel
            {
                OrganizationId = organizationId,
                OwnerId = (int?)organization["OwnerId"] ?? 0,
                ServerRoleId = (int?)organization["ServerRoleId"] ?? 0,
                ExchangeRecipients = new List<SkypeWorkflowRecipientModel>()
            });
        }

        [HttpPost]
        public ActionResult AddSkypeWorkflow(SkypeWorkflowModel workflow)
        {
            // The duplicate check runs only after binding succeeded. An address counts as taken
            // when any stored workflow, in any organization, has the same SIP address and domain
            // pair.
            if (ModelState.IsValid && BackendStore.List<SkypeWorkflowModel>(Type).Any(w => w.SIPAddress == workflow.SIPAddress && w.SIPDomain == workflow.SIPDomain))
            {
                ModelState.AddModelError("SIPAddress", Localizer.T("add-skypeworkflow", "SIPAddressInUse"));
            }
            if (!ModelState.IsValid)
            {
                // Rebuilds the recipient rows from the posted addresses so the redisplayed form
                // keeps them, with each address doubling as its own display name.
                workflow.ExchangeRecipients = (workflow.RecipientsAddresses ?? new List<string>()).Select(a => new SkypeWorkflowRecipientModel { EmailAddress = a, DisplayName = a }).ToList();
                return PartialView(workflow);
            }
            // Any WorkflowId the form posted is discarded before the record is saved.
            workflow.WorkflowId = 0;
            // The owner is read again from the organization record rather than taken from the
            // form; a missing organization or owner gives 0.
            workflow.OwnerId = (int?)(BackendStore.Get<JObject>("Organization", workflow.OrganizationId) ?? new JObject())["OwnerId"] ?? 0;
            // Stores the line URI text with the workflow; an id of 0 or an unknown id stores "".
            workflow.LineURI = LineUri(workflow.LineURIId);
            BackendStore.Save(Type, workflow);
            // The returned script runs in the page to close the modal and reload the workflow
            // list.
            return Content("<script>Layout.CloseModelDialog(); SkypeWorkflows.Refresh();</script>");
        }

        /// <summary>The workflow's page: its general settings and its voice responses.</summary>
        public ActionResult Dashboard(int workflowId)
        {
            return PartialView(BackendStore.Get<SkypeWorkflowModel>(Type, workflowId));
        }

        public ActionResult EditGeneralProperties(int workflowId)
        {
            return PartialView(BackendStore.Get<SkypeWorkflowModel>(Type, workflowId));
        }

        /// <summary>A refused save keeps the form with its message; a saved one shows the message, the list's row and the dashboard again, as after a response is added.</summary>
        [HttpPost]
        public ActionResult SaveSkypeWorkflowGeneraSettings(int workflowId, string displayNumber, string description, string timeZone, string languageName, int lineURIId = 0)
        {
            var workflow = BackendStore.Get<SkypeWorkflowModel>(Type, workflowId);
            if (string.IsNullOrWhiteSpace(displayNumber) || string.IsNullOrWhiteSpace(description))
            {
                // When both fields are blank, only DisplayNumber gets the error, because the
                // condition tests it first.
                ModelState.AddModelError(string.IsNullOrWhiteSpace(displayNumber) ? "DisplayNumber" : "Description", Localizer.T("skype-generalsettings", "Required"));
                return PartialView("EditGeneralProperties", workflow);
            }
            // lineURIId defaults to 0, so a post that omits it clears the line URI to "".
            workflow.LineURIId = lineURIId;
            workflow.LineURI = LineUri(lineURIId);
            workflow.DisplayNumber = displayNumber;
            workflow.Description = description;
            workflow.TimeZone = timeZone;
            workflow.LanguageName = languageName;
            BackendStore.Save(Type, workflow);
            // The script passed along reloads the list and reopens the dashboard of the same
            // workflow in the dialog.
            return DatabaseController.Answer(true, Localizer.T("skype-generalsettings", "SettingsSaved"), " SkypeWorkflows.Refresh(); Layout.ModelDialog('/SkypeWorkflows/Dashboard?workflowId=" + workflowId + "', 'Workflow');");
        }

        public ActionResult AddIVR(int workflowId)
        {
            return PartialView(BackendStore.Get<SkypeWorkflowModel>(Type, workflowId));
        }

        [HttpPost]
        public ActionResult AddIVR(int workflowId, SkypeIvrResponseModel response)
        {
            // Either a voice option or a digit option is enough. ErrorCode 1 reports the refusal
            // to the caller and 0 reports success.
            if (string.IsNullOrWhiteSpace(response.VoiceOption) && string.IsNullOrWhiteSpace(response.DigitOption))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("create-ivr", "ResponseRequired") });
            }
            var workflow = BackendStore.Get<SkypeWorkflowModel>(Type, workflowId);
            // A workflow that never had a response may hold a null list, so one is created before
            // the first Add.
            workflow.IvrResponses = workflow.IvrResponses ?? new List<SkypeIvrResponseModel>();
            workflow.IvrResponses.Add(response);
            BackendStore.Save(Type, workflow);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("create-ivr", "ResponseAdded") });
        }

        [HttpPost]
        public ActionResult EnDisableWorkflow(int workflowId)
        {
            var workflow = BackendStore.Get<SkypeWorkflowModel>(Type, workflowId);
            // Each post flips the flag, so two posts in a row restore the original state; the
            // message is chosen from the new state.
            workflow.IsDisabled = !workflow.IsDisabled;
            BackendStore.Save(Type, workflow);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-skypeworkflow", workflow.IsDisabled ? "WorkflowDisabled" : "WorkflowEnabled") });
        }

        [HttpPost]
        public ActionResult DeleteResponseWorkflow(int workflowId)
        {
            BackendStore.Delete(Type, workflowId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-skypeworkflow", "WorkflowDeleted") });
        }

        public ActionResult ListAllQueues(int organizationId = 0)
        {
            // Queues are raw JObjects. One without an OrganizationId casts to null, and null never
            // equals an int, so it is left out.
            return Options(BackendStore.List<JObject>("ResponseQueue").Where(q => (int?)q["OrganizationId"] == organizationId).Select(q => (string)q["ResponseQueueName"]));
        }

        public ActionResult ListAllSIPDomains(int organizationId = 0)
        {
            return Options(BackendStore.List<SIPDomainModel>("SIPDomain").Where(d => d.OrganizationId == organizationId).Select(d => d.SIPDomainName));
        }

        public ActionResult GetSkypeWorkflowLanguages(int ownerId = 0)
        {
            // Every stored language name becomes an option.
            return Options(BackendStore.List<JObject>("SkypeLanguage").Select(l => (string)l["LanguageName"]));
        }

        private ActionResult Options(IEnumerable<string> names)
        {
            // Each name serves as both Value and DisplayName. AllowGet is required because these
            // lists are fetched with GET, and MVC refuses to return JSON to a GET without it.
            return Json(names.Select(n => new AyncComboboxDataOptionModel { Value = n, DisplayName = n }).ToList(), JsonRequestBehavior.AllowGet);
        }

        private static string LineUri(int lineUriId)
        {
            // An id of 0 skips the lookup. Both 0 and a missing record produce "", so the stored
            // LineURI is never null.
            var lineUri = lineUriId == 0 ? null : BackendStore.Get<LineUriModel>("LineUri", lineUriId);
            return lineUri == null ? "" : lineUri.LineURI;
        }
    }
}
