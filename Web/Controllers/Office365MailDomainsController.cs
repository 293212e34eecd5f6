using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Office365;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The mail domains of an Office 365 organization ("ExgMailDomain" records of it).</summary>
    public class Office365MailDomainsController : Controller
    {
        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = Office365Records.Organization(organizationId).SystemName;
            return View(new TemplateModel());
        }

        public ActionResult ListMailDomains(int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new Office365MailDomainsModel { OrganizationId = organizationId };
            model.MailDomains = ListPage.Of(model, BackendStore.List<Office365MailDomainModel>("ExgMailDomain").Where(d => d.OrganizationId == organizationId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }
    }
}
