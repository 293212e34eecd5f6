using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    public class AuthController : Controller
    {
        /// <summary>Ends the session and goes home; the next request starts a new session, which signs in again.</summary>
        public ActionResult Logout()
        {
            Session.Abandon();
            return RedirectToAction("Index", "Home");
        }
    }
}
