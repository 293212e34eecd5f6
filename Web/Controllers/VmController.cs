using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Virtualization;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Virtual machines ("VirtualMachine" records), their IP addresses (from the "IpAddress" pool) and usage ("VmResourceStat" records).</summary>
    public class VmController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.UserName = SessionObjects.UserName;
            return View(new TemplateModel());
        }

        public ActionResult ListVms(VmSearchModel search, int CurrentPage = 1, string SortBy = "DisplayVmName", string SortOrder = "asc")
        {
            var model = new VmsModel();
            var all = BackendStore.List<VmModel>("VirtualMachine").Where(v =>
                (string.IsNullOrEmpty(search.VmName) || (v.DisplayVmName ?? "").IndexOf(search.VmName, System.StringComparison.OrdinalIgnoreCase) >= 0)
                && (string.IsNullOrEmpty(search.ProviderName) || v.ProviderName == search.ProviderName));
            model.VirtualMachines = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult VirtualMachineDashboard(int id = 0)
        {
            var vm = Vm(id);
            return vm == null ? (ActionResult)HttpNotFound() : View(vm);
        }

        public ActionResult VmGeneralProperties(int id = 0)
        {
            var vm = Vm(id);
            ViewBag.Version = vm == null ? "" : vm.ProviderName;
            return vm == null ? (ActionResult)HttpNotFound() : PartialView(vm);
        }

        [HttpPost]
        public ActionResult UpdateVm(int VirtualMachineId = 0, int CpuCores = 0, int RamSize = 0, int HardDriveSize = 0, bool IsDynamicMemoryEnabled = false, int MinimumRam = 0, int StartUpRam = 0)
        {
            var vm = Vm(VirtualMachineId);
            if (vm == null || CpuCores <= 0 || RamSize <= 0)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-vm", "InvalidResources") });
            }
            vm.CpuCores = CpuCores;
            vm.RamSize = RamSize;
            vm.HardDriveSize = HardDriveSize > 0 ? HardDriveSize : vm.HardDriveSize;
            vm.IsDynamicMemoryEnabled = IsDynamicMemoryEnabled;
            vm.MinimumRam = MinimumRam;
            vm.StartUpRam = StartUpRam;
            BackendStore.Save("VirtualMachine", vm);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-vm", "VmUpdated") });
        }

        /// <summary>The composite resources (resource bundles) a machine can take, for the general properties' list.</summary>
        public ActionResult GetCResources()
        {
            return Json(BackendStore.List<BRARENEX.Web.Models.CResource.CResourceModel>("CompositeResource").Where(c => c.OwnerId == SessionObjects.ConditionLoginedUserId)
                .Select(c => new AyncComboboxDataOptionModel { Value = c.CompositeResourceId.ToString(), DisplayName = c.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult EditVlans(int id = 0)
        {
            var vm = Vm(id);
            return vm == null ? (ActionResult)HttpNotFound() : PartialView(vm);
        }

        public ActionResult IncludeVlans(int id = 0)
        {
            var vm = Vm(id);
            return vm == null ? (ActionResult)HttpNotFound() : PartialView(vm);
        }

        [HttpPost]
        public ActionResult SetVLanId(int VirtualMachineId = 0, int PrivateVLanId = 0, int PublicVLanId = 0)
        {
            var vm = Vm(VirtualMachineId);
            if (vm == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-vm", "VmNotFound") });
            }
            vm.PrivateVLanId = PrivateVLanId;
            vm.PublicVLanId = PublicVLanId;
            BackendStore.Save("VirtualMachine", vm);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-vm", "VLanUpdated") });
        }

        public ActionResult GetAllPublicIpAddresses(int id = 0)
        {
            return PartialView(IpAddresses(id));
        }

        public ActionResult GetAllPrivateIPAddresses(int id = 0)
        {
            return PartialView(IpAddresses(id));
        }

        [HttpPost]
        public ActionResult AssignVmIpAddressesPublic(int virtualMachineId = 0, int noOfPublicIpAddresses = 0)
        {
            return Assign(virtualMachineId, noOfPublicIpAddresses, true);
        }

        [HttpPost]
        public ActionResult AssignVmIpAddressesPrivate(int virtualMachineId = 0, int noOfPrivateIpAddresses = 0)
        {
            return Assign(virtualMachineId, noOfPrivateIpAddresses, false);
        }

        [HttpPost]
        public ActionResult DeleteAssignedIpAddress(int ipAddressId = 0, int virtualMachineId = 0)
        {
            var ip = BackendStore.Get<VmIpAddressModel>("IpAddress", ipAddressId);
            if (ip == null || ip.VirtualMachineId != virtualMachineId)
            {
                return Json(new { IsSuccess = false, ErrorDesc = Localizer.T("ip-address", "IpNotAssigned") });
            }
            ip.VirtualMachineId = 0;
            BackendStore.Save("IpAddress", ip);
            return Json(new { IsSuccess = true, ErrorDesc = Localizer.T("ip-address", "IpReleased") });
        }

        /// <summary>Start, Shutdown, Reboot, PowerOff or Pause: the state the hypervisor is told to bring the machine to.</summary>
        [HttpPost]
        public ActionResult ChangeVmState(int id = 0, string state = "")
        {
            var states = new Dictionary<string, string> { { "Start", "Running" }, { "Shutdown", "Stopped" }, { "PowerOff", "Stopped" }, { "Reboot", "Running" }, { "Pause", "Paused" } };
            var vm = Vm(id);
            if (vm == null || !states.ContainsKey(state ?? ""))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-vm", "InvalidOperation") });
            }
            vm.VmStatus = states[state];
            BackendStore.Save("VirtualMachine", vm);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-vm", "VmState" + vm.VmStatus) });
        }

        [HttpPost]
        public ActionResult DeleteVm(int id = 0)
        {
            BackendStore.Delete("VirtualMachine", id);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-vm", "VmDeleted") });
        }

        public ActionResult AddKeyValuePair()
        {
            return PartialView();
        }

        [HttpPost]
        public ActionResult CreateKeyValuePair(int virtualMachineId = 0, string key = "", string value = "")
        {
            if (string.IsNullOrWhiteSpace(key) || Vm(virtualMachineId) == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-vm", "KeyRequired") });
            }
            BackendStore.Save("VmKeyValuePair", new { VmKeyValuePairId = 0, VirtualMachineId = virtualMachineId, Key = key, Value = value });
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-vm", "KeyValuePairSaved") });
        }

        [HttpPost]
        public ActionResult ChangePassword(int virtualMachineId = 0, string OsAdminPassword = "", string ConfirmPassword = "", bool OnlyUpdateDatabase = false)
        {
            var vm = Vm(virtualMachineId);
            if (vm == null || string.IsNullOrEmpty(OsAdminPassword) || OsAdminPassword != ConfirmPassword)
            {
                return Json(new { IsSuccess = false, ErrorDesc = Localizer.T("vm-dashboard", "PasswordNotChanged") });
            }
            vm.OsAdminPassword = OsAdminPassword;
            BackendStore.Save("VirtualMachine", vm);
            return Json(new { IsSuccess = true, ErrorDesc = Localizer.T("vm-dashboard", "PasswordChanged") });
        }

        [HttpPost]
        public ActionResult TakeSnapShotQuickLink(int virtualMachineId = 0, string SnapShotName = "")
        {
            if (string.IsNullOrWhiteSpace(SnapShotName) || Vm(virtualMachineId) == null)
            {
                return Json(new { IsSuccess = false, ErrorDesc = Localizer.T("vm-dashboard", "SnapShotNameRequired") });
            }
            BackendStore.Save("VmSnapShot", new { VmSnapShotId = 0, VirtualMachineId = virtualMachineId, SnapShotName = SnapShotName });
            return Json(new { IsSuccess = true, ErrorDesc = Localizer.T("vm-dashboard", "SnapShotTaken") });
        }

        public ActionResult VmBandwidthUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmBandwidthUsageReport", "Bandwidth", id > 0 ? id : virtualMachineId, usageDate, graphType); }
        public ActionResult VmBandwidthUsageReportHourly(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmBandwidthUsageReport", "Bandwidth", id > 0 ? id : virtualMachineId, usageDate, graphType); }
        public ActionResult VmCpuUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmCpuUsageReport", "Cpu", id > 0 ? id : virtualMachineId, usageDate, graphType); }
        public ActionResult DailyMonthlyVmCpuUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmCpuUsageReport", "Cpu", id > 0 ? id : virtualMachineId, usageDate, graphType); }
        public ActionResult VmRamUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmRamUsageReport", "Ram", id > 0 ? id : virtualMachineId, usageDate, graphType); }
        public ActionResult DailyMonthlyVmRamUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmRamUsageReport", "Ram", id > 0 ? id : virtualMachineId, usageDate, graphType); }
        public ActionResult VmDiskIoUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmDiskIoUsageReport", "DiskIo", id > 0 ? id : virtualMachineId, usageDate, graphType); }
        public ActionResult DiskIoUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmDiskIoUsageReport", "DiskIo", id > 0 ? id : virtualMachineId, usageDate, graphType); }

        private ActionResult Usage(string view, string resource, int id, string searchDate, string graphType)
        {
            ViewBag.VirtualMachineId = id;
            ViewBag.SearchDate = searchDate;
            ViewBag.GraphType = string.IsNullOrEmpty(graphType) ? null : graphType;
            ViewBag.ConsumedResources = BackendStore.List<VmResourceStatModel>("VmResourceStat")
                .Where(s => s.VirtualMachineId == id && s.Resource == resource && (string.IsNullOrEmpty(searchDate) || (s.DateText ?? "").StartsWith(searchDate))).ToList();
            return PartialView(view);
        }

        private JsonResult Assign(int virtualMachineId, int count, bool isPublic)
        {
            var free = BackendStore.List<VmIpAddressModel>("IpAddress").Where(i => i.VirtualMachineId == 0 && i.IsPublic == isPublic).Take(count).ToList();
            if (Vm(virtualMachineId) == null || count <= 0 || free.Count < count)
            {
                return Json(new { IsSuccess = false, ErrorDesc = Localizer.T("ip-address", "NotEnoughFreeIpAddresses") });
            }
            foreach (var ip in free)
            {
                ip.VirtualMachineId = virtualMachineId;
                BackendStore.Save("IpAddress", ip);
            }
            return Json(new { IsSuccess = true, ErrorDesc = Localizer.T("ip-address", "IpAddressesAssigned") });
        }

        private static VmIpAddressesModel IpAddresses(int id)
        {
            var assigned = BackendStore.List<VmIpAddressModel>("IpAddress").Where(i => i.VirtualMachineId == id && id > 0).ToList();
            return new VmIpAddressesModel
            {
                VirtualMachineId = id,
                PublicIpAddresses = assigned.Where(i => i.IsPublic).ToList(),
                PrivateIpAddresses = assigned.Where(i => !i.IsPublic).ToList()
            };
        }

        private static VmModel Vm(int id)
        {
            return BackendStore.Get<VmModel>("VirtualMachine", id);
        }
    }
}
