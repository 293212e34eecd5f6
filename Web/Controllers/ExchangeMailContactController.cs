using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    public class ExchangeMailContactController : Controller
    {
        /// <summary>The contact's dashboard with its general tab (the other tabs have no views in the first commit).</summary>
        public ActionResult MailContactDashboard(int id)
        {
            var contact = BackendStore.Get<ExchangeMailContactModel>("ExchangeMailContact", id);
            if (contact == null)
            {
                return HttpNotFound();
            }
            contact.OrganizationName = ExchangeRecords.OrganizationName(contact.OrganizationId);
            foreach (var tab in new[] { "AdvancedProperties", "Email", "AcceptedSenders", "RejectedSenders" })
            {
                ViewData["Show" + tab + "Tab"] = false;
            }
            ViewBag.ShowGeneralPropertiesTab = true;
            return View(contact);
        }

        public ActionResult EditMailContactGeneralSettings(int id)
        {
            return PartialView(BackendStore.Get<ExchangeMailContactModel>("ExchangeMailContact", id) ?? new ExchangeMailContactModel { ExchangeMailContactId = id });
        }

        [HttpPost]
        public ActionResult EditMailContactGeneralSettings(ExchangeMailContactModel posted)
        {
            var contact = BackendStore.Get<ExchangeMailContactModel>("ExchangeMailContact", posted.ExchangeMailContactId);
            if (contact == null || string.IsNullOrWhiteSpace(posted.DisplayName))
            {
                ModelState.AddModelError("DisplayName", "DisplayName is required");
                return PartialView(posted);
            }
            contact.DisplayName = posted.DisplayName;
            contact.ExternalEmailAddress = posted.ExternalEmailAddress;
            return PartialView(BackendStore.Save("ExchangeMailContact", contact));
        }
    }
}
