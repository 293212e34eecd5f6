using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The resources the move and transfer forms pick from by name.</summary>
    public class TransferResourceController : Controller
    {
        /// <summary>The owner's resources of the type ("websites") whose name contains term, for the forms' autocomplete.</summary>
        public ActionResult GetAllSelectedResources(string term = "", string type = "websites")
        {
            return type == "websites" ? new WebsitesController().GetAllWebsites(term) : HttpNotFound();
        }
    }
}
