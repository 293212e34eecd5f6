/*
 * Shared list-and-add screen for an organization's records of one BackendStore type, handled as
 * raw JSON. A subclass passes the type name and the names of fields that must be non-blank. The
 * GET action lists the organization's records; the POST checks the required fields, adds the
 * record when they are all filled, then renders the same list so any errors show beside it.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>An organization's records of one type, opened from the organization list: the list, and a form under it that adds one whose required fields are filled.</summary>
    public abstract class OrganizationRecordsController<T> : Controller where T : class
    {
        private readonly string type;
        private readonly string[] required;

        protected OrganizationRecordsController(string type, params string[] required)
        {
            this.type = type;
            this.required = required;
        }

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            // Records without an OrganizationId read as null and never match.
            ViewBag.Records = BackendStore.List<JObject>(type).Where(r => (int?)r["OrganizationId"] == organizationId).Select(r => r.ToObject<T>()).ToList();
            return View(new TemplateModel());
        }

        [HttpPost]
        public ActionResult Index(int organizationId, T record)
        {
            var json = JObject.FromObject(record);
            // Missing, empty and whitespace-only fields each give an error keyed by the field
            // name.
            foreach (var field in required.Where(f => string.IsNullOrWhiteSpace((string)json[f])))
            {
                ModelState.AddModelError(field, field + " is required");
            }
            if (ModelState.IsValid)
            {
                // The key is set to 0 whatever was posted, so the store is handed the record as an
                // added one.
                json[BackendStore.KeyOf(type)] = 0;
                BackendStore.Save(type, json);
            }
            // Calls the GET action directly, so the ModelState errors reach the rendered view.
            return Index(organizationId);
        }
    }
}
