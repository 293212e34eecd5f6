using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    public class SkypeOrganizationsController : Controller
    {
    }
}
