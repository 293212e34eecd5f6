using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.CustomMenu;
using BRARENEX.Web.Models.User;

namespace BRARENEX.Web.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>The page header: company, notifications, configuration menu and account links.</summary>
        public ActionResult Head()
        {
            var company = BackendStore.List<CompanyRecord>("Company").FirstOrDefault() ?? new CompanyRecord();
            ViewBag.CompanyName = company.CompanyName;
            ViewBag.Companylogo = company.Companylogo;
            return PartialView(MenuItems());
        }

        public ActionResult SideMenu()
        {
            ViewBag.customModel = new CustomMenusModel { CustomMenuItems = BackendStore.List<CustomMenuModel>("CustomMenu") };
            return PartialView(MenuItems());
        }

        public ActionResult QuotaGraph()
        {
            return PartialView(new string[0]);
        }

        private static MenuItemsModel MenuItems()
        {
            return new MenuItemsModel { MenuItems = BackendStore.List<MenuItemModel>("MenuItem").OrderBy(m => m.DisplayOrder).ToList() };
        }

        /// <summary>The backend's "Company" record: the panel owner's name and logo.</summary>
        private class CompanyRecord
        {
            public string CompanyName { get; set; }
            public string Companylogo { get; set; }
        }
    }
}
