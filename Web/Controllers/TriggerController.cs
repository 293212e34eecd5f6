/*
 * Manages triggers, stored as "Trigger" records. Each trigger is tied to a "TriggerEntity" record
 * that supplies the actions and tags the form offers. The form loads entities through
 * GetTriggerEntities and, for the chosen one, its actions and tags through GetTriggerTags. The
 * AddTrigger post requires a valid model with an existing entity, reads the tags from the raw form
 * and keeps the stored enabled state. EnableDisableTrigger flips that state and DeleteTrigger
 * removes the record.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Triggers;

namespace BRARENEX.Web.Controllers
{
    public class TriggerController : Controller
    {
        public ActionResult ListTriggers(int CurrentPage = 1, string SortBy = "TriggerName", string SortOrder = "asc", int? triggerId = null)
        {
            var model = new TriggersModel();
            // A triggerId narrows the list to that one trigger, and null lists all of them.
            var all = BackendStore.List<TriggerModel>("Trigger").Where(t => triggerId == null || t.TriggerId == triggerId);
            model.Triggers = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult AddTrigger(int triggerId = 0)
        {
            var model = triggerId > 0 ? BackendStore.Get<TriggerModel>("Trigger", triggerId) : new TriggerModel();
            if (model == null)
            {
                return HttpNotFound();
            }
            // Password is blanked before rendering, so the form never receives the stored value.
            model.Password = null;
            return PartialView(model);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult AddTrigger(TriggerModel model)
        {
            // An entity id that matches no "TriggerEntity" record counts as invalid input.
            if (!ModelState.IsValid || BackendStore.Get<TriggerEntityModel>("TriggerEntity", model.TriggerEntityId) == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("add-trigger", "EnterTriggerNameAndEntity") });
            }
            // Tags come from the raw "SelectedTags[]" form values. When none are posted the list
            // is empty, not null.
            model.SelectedTags = (Request.Form.GetValues("SelectedTags[]") ?? new string[0]).ToList();
            var existing = model.TriggerId > 0 ? BackendStore.Get<TriggerModel>("Trigger", model.TriggerId) : null;
            if (existing != null)
            {
                // An edit keeps the stored IsDisabled whatever was posted, so within this
                // controller only EnableDisableTrigger changes it.
                model.IsDisabled = existing.IsDisabled;
            }
            BackendStore.Save("Trigger", model);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("add-trigger", model.TriggerId > 0 ? "TriggerUpdated" : "TriggerAdded") });
        }

        [HttpPost]
        public ActionResult EnableDisableTrigger(int triggerId)
        {
            var trigger = BackendStore.Get<TriggerModel>("Trigger", triggerId);
            if (trigger == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-triggers", "TriggerNotFound") });
            }
            // Each call flips the flag, and the reply names the new state.
            trigger.IsDisabled = !trigger.IsDisabled;
            BackendStore.Save("Trigger", trigger);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-triggers", trigger.IsDisabled ? "TriggerDisabled" : "TriggerEnabled") });
        }

        [HttpPost]
        public ActionResult DeleteTrigger(int triggerId)
        {
            var deleted = BackendStore.Delete("Trigger", triggerId);
            return Json(new { ErrorCode = deleted ? 0 : 1, ErrorDescription = Localizer.T("list-triggers", deleted ? "TriggerDeleted" : "TriggerNotFound") });
        }

        public ActionResult GetTriggerEntities()
        {
            var entities = BackendStore.List<TriggerEntityModel>("TriggerEntity");
            // Ids go out as strings because the combobox option's Value is text.
            return Json(entities.Select(e => new AyncComboboxDataOptionModel { Value = e.TriggerEntityId.ToString(), DisplayName = e.EntityName }), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The actions and tags of an entity, which the form offers for "TriggerAt" and "TriggerTag".</summary>
        public ActionResult GetTriggerTags(int triggerEntityId = 0)
        {
            // An unknown or zero entity id yields empty action and tag lists rather than an error.
            var entity = BackendStore.Get<TriggerEntityModel>("TriggerEntity", triggerEntityId) ?? new TriggerEntityModel();
            return Json(new { Actions = entity.Actions ?? new List<string>(), Tags = entity.Tags ?? new List<string>() }, JsonRequestBehavior.AllowGet);
        }
    }
}
