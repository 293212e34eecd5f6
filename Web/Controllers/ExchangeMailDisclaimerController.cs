using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>An organization's mail disclaimers, opened from the organization list.</summary>
    public class ExchangeMailDisclaimerController : Controller
    {
        private const string Type = "ExchangeMailDisclaimer";

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            ViewBag.Disclaimers = BackendStore.List<ExchangeMailDisclaimerModel>(Type).Where(d => d.OrganizationId == organizationId).ToList();
            return View(new TemplateModel());
        }

        [HttpPost]
        public ActionResult Index(ExchangeMailDisclaimerModel disclaimer)
        {
            if (string.IsNullOrWhiteSpace(disclaimer.DisclaimerName) || string.IsNullOrWhiteSpace(disclaimer.DisclaimerText))
            {
                ModelState.AddModelError("DisclaimerText", "DisclaimerName and DisclaimerText are required");
            }
            else
            {
                disclaimer.ExchangeMailDisclaimerId = 0;
                BackendStore.Save(Type, disclaimer);
            }
            return Index(disclaimer.OrganizationId);
        }
    }
}
