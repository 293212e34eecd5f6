using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.CustomMenu;
using BRARENEX.Web.Models.User;

namespace BRARENEX.Web.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.IsShowLicences = true;
            ViewBag.Widgets = SessionObjects.IsClient
                ? new[] { "WelcomeStats", "SystemInfo", "OverAllClientsStats", "PanelBillingStats", "ResourcesStats", "ExchangeCResourceStats" }
                : new[] { "WelcomeStats", "SystemInfo", "OverAllStats", "PanelBillingStats", "ResourcesStats", "ExchangeCResourceStats" };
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
            ViewBag.customModel = new CustomMenusModel { CustomMenuItems = BackendStore.List<CustomMenuModel>("CustomMenu").Where(m => OwnerScope.Above(m.OwnerId)).ToList() };
            return PartialView(MenuItems());
        }

        public ActionResult QuotaGraph()
        {
            return PartialView(new string[0]);
        }

        /// <summary>The progress of the backend's task on a record (a VM being created...), as the status bar polls it.</summary>
        public ActionResult TaskProgress(int recordId, string module, bool isCloud = false)
        {
            var task = BackendStore.List<TaskProgressRecord>("TaskProgress").FirstOrDefault(t => t.RecordId == recordId && t.Module == module && t.IsCloud == isCloud);
            return Json(task ?? new TaskProgressRecord { RecordId = recordId, Module = module, IsCloud = isCloud, Status = "Queued" }, JsonRequestBehavior.AllowGet);
        }

        private static MenuItemsModel MenuItems()
        {
            return new MenuItemsModel { MenuItems = BackendStore.List<MenuItemModel>("MenuItem").OrderBy(m => m.DisplayOrder).ToList() };
        }

        /// <summary>The backend's "TaskProgress" record: how far its task on a record of a module has come.</summary>
        private class TaskProgressRecord
        {
            public int RecordId { get; set; }
            public string Module { get; set; }
            public bool IsCloud { get; set; }
            public int Progress { get; set; }
            public string Status { get; set; }
        }

        /// <summary>The backend's "Company" record: the panel owner's name and logo.</summary>
        private class CompanyRecord
        {
            public string CompanyName { get; set; }
            public string Companylogo { get; set; }
        }
    }
}
