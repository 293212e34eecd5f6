/*
 * Manages the custom fields of the signed-in owner: a page, a paged list filtered to that owner, a
 * form that loads an existing field or starts a blank one, and posts that save or delete. Saving
 * always stamps the session's owner id onto the posted model before BackendStore.Save, and the id
 * sent back comes from the model Save returns.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.CustomField;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class CustomFieldController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        /// <summary>The signed-in owner's custom fields; with refreshRow, the one field of that id.</summary>
        public ActionResult ListCustomFields(int? id, int currentPage = 1, string sortBy = "FieldName", string sortOrder = "asc")
        {
            // The owner filter holds even when an id is given, so an id of another owner's field
            // yields an empty page.
            var fields = BackendStore.List<CustomFieldModel>("CustomField")
                .Where(f => f.OwnerId == SessionObjects.ConditionLoginedUserId && (id == null || f.CustomFieldId == id));
            var model = new CustomFieldsModel();
            model.CustomFields = ListPage.Of(model, fields, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddCustomField(int id = 0)
        {
            // An id of 0 or below skips the lookup, and an id with no record also falls back to a
            // blank field preset with the signed-in owner.
            var model = id > 0 ? BackendStore.Get<CustomFieldModel>("CustomField", id) : null;
            return PartialView(model ?? new CustomFieldModel { OwnerId = SessionObjects.ConditionLoginedUserId });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SetCustomField(CustomFieldModel model)
        {
            if (!ModelState.IsValid)
            {
                // Every validation failure answers the same field-name message, whichever property
                // failed.
                return Json(new { ErrorDescription = Localizer.T("customfields", "FieldNameRequired") });
            }
            model.OwnerId = SessionObjects.ConditionLoginedUserId;
            model = BackendStore.Save("CustomField", model);
            // An empty ErrorDescription means success; the id is read from the model Save
            // returned, not the posted one, so a new field's id is included.
            return Json(new { ErrorDescription = "", model.CustomFieldId });
        }

        [HttpPost]
        public ActionResult DeleteCustomField(int id)
        {
            BackendStore.Delete("CustomField", id);
            return Json(new { ErrorDescription = "" });
        }
    }
}
