using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    public class ExchangeMailContactController : Controller
    {
        /// <summary>The contact's dashboard; its property tabs have no views in the first commit, so none is shown.</summary>
        public ActionResult MailContactDashboard(int id)
        {
            var contact = BackendStore.Get<ExchangeMailContactModel>("ExchangeMailContact", id);
            if (contact == null)
            {
                return HttpNotFound();
            }
            contact.OrganizationName = ExchangeRecords.OrganizationName(contact.OrganizationId);
            foreach (var tab in new[] { "GeneralProperties", "AdvancedProperties", "Email", "AcceptedSenders", "RejectedSenders" })
            {
                ViewData["Show" + tab + "Tab"] = false;
            }
            return View(contact);
        }
    }
}
