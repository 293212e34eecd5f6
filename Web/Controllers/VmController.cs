/*
 * Backs the virtual machine pages: the filtered list, the add form, the machine dashboard and its
 * widgets, resource and VLAN edits, IP address assignment, state changes, key/value pairs,
 * snapshots and usage reports. Most actions load the machine through Vm first and answer with 404
 * or an error JSON when no machine has the id. IP addresses are assigned and released by setting a
 * pool record's VirtualMachineId, where 0 means free. All usage reports go through Usage and
 * Stats, which pick a machine's VmResourceStat records by resource and, for hourly graphs, by day.
 */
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
        /// <summary>The machines' states (VmStatus) by the values the list's status filter sends.</summary>
        private static readonly Dictionary<string, string> Statuses = new Dictionary<string, string> { { "started", "Running" }, { "pending", "Queued" }, { "paused", "Paused" }, { "off", "Stopped" }, { "failed", "Failed" } };

        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListVms(VmSearchModel search, int CurrentPage = 1, string SortBy = "DisplayVmName", string SortOrder = "asc")
        {
            var model = new VmsModel();
            var servers = BackendStore.List<BRARENEX.Web.Models.Servers.ServerModel>("Server");
            // A machine must pass every filter, and empty search fields pass. The IP filter goes
            // through the server records because the machine holds only its ServerId. Status is
            // mapped through Statuses first: "off" keeps Stopped machines, while a value missing
            // from the table keeps none. Platform compares ProviderName ignoring case.
            var all = BackendStore.List<VmModel>("VirtualMachine").Where(v => OwnerScope.Within(v.OwnerId)
                && AuditLogController.Matches(v.DisplayVmName, search.DisplayName) && AuditLogController.Matches(v.OwnerName, search.OwnerName) && AuditLogController.Matches(v.ServerName, search.ServerName)
                && (string.IsNullOrEmpty(search.ServerIp) || servers.Any(s => s.ServerId == v.ServerId && AuditLogController.Matches(s.ServerIp, search.ServerIp)))
                && (string.IsNullOrEmpty(search.Status) || Statuses.ContainsKey(search.Status) && Statuses[search.Status] == v.VmStatus)
                && (string.IsNullOrEmpty(search.PlatForm) || string.Equals(v.ProviderName, search.PlatForm, System.StringComparison.OrdinalIgnoreCase)));
            model.VirtualMachines = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        /// <summary>A user's virtual machines, for the tab of its dashboard.</summary>
        public ActionResult ListUserVms(int userId, int CurrentPage = 1, string SortBy = "DisplayVmName", string SortOrder = "asc")
        {
            var model = new VmsModel();
            // Only the user's own machines are listed, and none at all unless OwnerScope.Below
            // accepts userId; the result reuses the ListVms view.
            model.VirtualMachines = ListPage.Of(model, BackendStore.List<VmModel>("VirtualMachine").Where(v => v.OwnerId == userId && OwnerScope.Below(userId)), CurrentPage, SortBy, SortOrder);
            return PartialView("ListVms", model);
        }

        public ActionResult AddVm()
        {
            // The owner field starts out with the signed-in user's name.
            return PartialView(new VmModel { OwnerName = SessionObjects.UserName });
        }

        /// <summary>The OS templates of a virtualization server, for the add form's template list.</summary>
        public ActionResult GetOsTemplates(int serverId = 0)
        {
            // Templates of other servers are left out; serverId 0 gives only templates stored with
            // ServerId 0.
            return Json(BackendStore.List<VmOsTemplateModel>("OsTemplate").Where(t => t.ServerId == serverId)
                .Select(t => new AyncComboboxDataOptionModel { Value = t.OsTemplateId.ToString(), DisplayName = t.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>Creates the machine on the server from its template, for the owner named (the signed-in user or one below it); it is created stopped.</summary>
        [HttpPost]
        public ActionResult AddVm(VmModel model)
        {
            // The server must be one of ServersController.VmServers, not just any server record.
            var server = ServersController.VmServers().FirstOrDefault(s => s.ServerId == model.ServerId);
            var template = BackendStore.Get<VmOsTemplateModel>("OsTemplate", model.OsTemplateId);
            var owner = OwnerScope.User(model.OwnerName);
            // The checks run in order and the first failure chooses the message: an empty name
            // together with mismatched passwords reports EnterVmName. The template must belong to
            // the chosen server, and CPU cores, RAM and disk must all be above 0.
            var error = string.IsNullOrWhiteSpace(model.VmName) ? "EnterVmName"
                : string.IsNullOrEmpty(model.OsAdminPassword) || model.OsAdminPassword != model.ConfirmPassword ? "PasswordsDoNotMatch"
                : owner == null ? "SelectOwner"
                : server == null || template == null || template.ServerId != server.ServerId ? "SelectServerAndTemplate"
                : model.CpuCores <= 0 || model.RamSize <= 0 || model.HardDriveSize <= 0 ? "InvalidResources" : null;
            if (error != null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("add-vm", error) });
            }
            // The machine is attached to its server's networks, on the VLANs chosen in the form.
            var role = BackendStore.List<BRARENEX.Web.Models.ServerRoles.VirtualizationServerRole>("VirtualizationServerRole").FirstOrDefault(r => r.ServerId == server.ServerId);
            // The record is built from checked values rather than the posted model. The owner's id
            // and name come from OwnerScope, the server name and OnPremises from the server, and
            // the template name from the template. The provider name is lowercased, with a null
            // one stored as empty text.
            BackendStore.Save("VirtualMachine", new VmModel
            {
                VmName = model.VmName,
                DisplayVmName = model.VmName,
                OwnerId = owner.UserId,
                OwnerName = owner.UserName,
                ProviderName = (template.ProviderName ?? "").ToLowerInvariant(),
                ServerId = server.ServerId,
                ServerName = server.DisplayName,
                ModifiedServerName = server.DisplayName,
                OnPremises = server.OnPremises,
                VmStatus = "Stopped",
                CpuCores = model.CpuCores,
                RamSize = model.RamSize,
                HardDriveSize = model.HardDriveSize,
                OsTemplateId = template.OsTemplateId,
                OsTemplate = template.DisplayName,
                OsAdminName = model.OsAdminName,
                OsAdminPassword = model.OsAdminPassword,
                ExternalSwitchId = role == null ? null : role.ExternalNetworkName,
                InternalSwithcId = role == null ? null : role.InternalNetworkName,
                PublicVLanId = model.PublicVLanId,
                PrivateVLanId = model.PrivateVLanId
            });
            // The template's UsageCount becomes the count read above plus one, and it changes only
            // after the machine has been saved.
            RecordUpdate.Of("OsTemplate", template.OsTemplateId, new { UsageCount = template.UsageCount + 1 });
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("add-vm", "VmAdded") });
        }

        public ActionResult VirtualMachineDashboard(int id = 0)
        {
            var vm = Vm(id);
            if (vm == null) return HttpNotFound();
            var ips = IpAddresses(id);
            // Only the first public and the first private address are shown; with none, the text
            // is empty.
            var privateIp = ips.PrivateIpAddresses.Select(i => i.IpAddress).FirstOrDefault() ?? "";
            // The NAT rule is the one whose InternalIpAddress is the first private address; the
            // empty-address test stops a machine with no private address from matching.
            var nat = BackendStore.List<Newtonsoft.Json.Linq.JObject>("Nat").FirstOrDefault(n => privateIp != "" && (string)n["InternalIpAddress"] == privateIp);
            var role = BackendStore.List<BRARENEX.Web.Models.ServerRoles.VirtualizationServerRole>("VirtualizationServerRole").FirstOrDefault(r => r.ServerId == vm.ServerId);
            var cluster = Cluster(vm.ServerId);
            ViewBag.ProviderName = vm.ProviderName;
            ViewBag.PublicIPAddress = ips.PublicIpAddresses.Select(i => i.IpAddress).FirstOrDefault() ?? "";
            ViewBag.PrivateIPAddress = privateIp;
            ViewBag.NATAddress = nat == null ? "" : (string)nat["ExternalIpAddress"];
            ViewData["internalNetworkEnabled"] = role != null && role.internalNetworkEnabled;
            // A machine counts as a failover machine when its server is a node of some failover
            // cluster; FOCId is then that cluster's id, otherwise 0.
            ViewBag.IsFailOverVM = cluster != null;
            ViewBag.FOCId = cluster == null ? 0 : (int)cluster["FailoverClusterId"];
            // VMNode and ServerRoleId both carry the machine's ServerId.
            ViewBag.VMNode = vm.ServerId;
            ViewBag.ServerRoleId = vm.ServerId;
            ViewBag.BandwidthShow = role != null && role.BandwidthManagement;
            return View(vm);
        }

        public ActionResult VmGeneralProperties(int id = 0)
        {
            var vm = Vm(id);
            // Version comes from the server's virtualization role: null when the server has none,
            // and empty text for an unknown machine.
            ViewBag.Version = vm == null ? "" : BackendStore.List<BRARENEX.Web.Models.ServerRoles.VirtualizationServerRole>("VirtualizationServerRole").Where(r => r.ServerId == vm.ServerId).Select(r => r.HyperVVersion.ToString()).FirstOrDefault();
            return vm == null ? (ActionResult)HttpNotFound() : PartialView(vm);
        }

        [HttpPost]
        public ActionResult UpdateVm(int VirtualMachineId = 0, int CpuCores = 0, int RamSize = 0, int HardDriveSize = 0, bool IsDynamicMemoryEnabled = false, int MinimumRam = 0, int StartUpRam = 0)
        {
            var vm = Vm(VirtualMachineId);
            // CPU and RAM must be above 0. A disk size of 0 or less keeps the stored one, while
            // the dynamic memory values are taken as sent.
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

        /// <summary>The VLAN lists of a machine, or of the add form's owner (ownerName) for a new one.</summary>
        public ActionResult IncludeVlans(int id = 0, string ownerName = null)
        {
            // An owner name that OwnerScope does not know gives owner id 0 rather than 404.
            var owner = ownerName == null ? null : OwnerScope.User(ownerName);
            var vm = ownerName == null ? Vm(id) : new VmModel { OwnerId = owner == null ? 0 : owner.UserId };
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
            // Both VLAN ids are replaced, so posting 0 for one sets it to 0.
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
            // The address is released only when it is assigned to this machine. Setting
            // VirtualMachineId to 0 returns it to the free pool that Assign draws from.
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
            // Shutdown and PowerOff both end as Stopped, and Start and Reboot as Running. The
            // reply's message key is "VmState" plus the new status, e.g. VmStateStopped.
            var states = new Dictionary<string, string> { { "Start", "Running" }, { "Shutdown", "Stopped" }, { "PowerOff", "Stopped" }, { "Reboot", "Running" }, { "Pause", "Paused" } };
            var vm = Vm(id);
            // A null or unknown state is rejected before the dictionary is indexed.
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

        /// <summary>The key/value pairs of a machine ("VmKeyValuePair" records) and the form that adds one.</summary>
        public ActionResult AddKeyValuePair(int virtualMachineId = 0)
        {
            ViewBag.VirtualMachineId = virtualMachineId;
            // Pairs are matched on the record's VirtualMachineId; a record without one casts to
            // null and never matches.
            ViewBag.Pairs = BackendStore.List<Newtonsoft.Json.Linq.JObject>("VmKeyValuePair").Where(p => (int?)p["VirtualMachineId"] == virtualMachineId).ToList();
            return PartialView();
        }

        [HttpPost]
        public ActionResult CreateKeyValuePair(int virtualMachineId = 0, string key = "", string value = "")
        {
            // A blank key and an unknown machine both give the KeyRequired message.
            if (string.IsNullOrWhiteSpace(key) || Vm(virtualMachineId) == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-vm", "KeyRequired") });
            }
            // No existing pair is looked up first, so the same key saved twice gives two pairs.
            BackendStore.Save("VmKeyValuePair", new { VmKeyValuePairId = 0, VirtualMachineId = virtualMachineId, Key = key, Value = value });
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-vm", "KeyValuePairSaved") });
        }

        [HttpPost]
        public ActionResult ChangePassword(int virtualMachineId = 0, string OsAdminPassword = "", string ConfirmPassword = "", bool OnlyUpdateDatabase = false)
        {
            var vm = Vm(virtualMachineId);
            // An empty password, or one that differs from its confirmation, leaves the record
            // unchanged.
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
            // The snapshot is stored only as a VmSnapShot record, which SnapShotWidget lists by
            // name.
            BackendStore.Save("VmSnapShot", new { VmSnapShotId = 0, VirtualMachineId = virtualMachineId, SnapShotName = SnapShotName });
            return Json(new { IsSuccess = true, ErrorDesc = Localizer.T("vm-dashboard", "SnapShotTaken") });
        }

        /// <summary>
        /// Each report action takes the machine id from id when it is above 0, and otherwise from
        /// virtualMachineId. Where both usageDate and date exist, usageDate wins. The hourly and
        /// daily/monthly variants of a resource render the same view.
        /// </summary>
        public ActionResult VmBandwidthUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmBandwidthUsageReport", "Bandwidth", id > 0 ? id : virtualMachineId, usageDate, graphType); }
        public ActionResult VmBandwidthUsageReportHourly(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmBandwidthUsageReport", "Bandwidth", id > 0 ? id : virtualMachineId, usageDate, graphType); }
        public ActionResult VmCpuUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string date = null, string graphType = null) { return Usage("VmCpuUsageReport", "Cpu", id > 0 ? id : virtualMachineId, usageDate ?? date, graphType); }
        public ActionResult DailyMonthlyVmCpuUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmCpuUsageReport", "Cpu", id > 0 ? id : virtualMachineId, usageDate, graphType); }
        public ActionResult VmRamUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string date = null, string graphType = null) { return Usage("VmRamUsageReport", "Ram", id > 0 ? id : virtualMachineId, usageDate ?? date, graphType); }
        public ActionResult DailyMonthlyVmRamUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmRamUsageReport", "Ram", id > 0 ? id : virtualMachineId, usageDate, graphType); }
        public ActionResult VmDiskIoUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string date = null, string graphType = null) { return Usage("VmDiskIoUsageReport", "DiskIo", id > 0 ? id : virtualMachineId, usageDate ?? date, graphType); }
        public ActionResult DiskIoUsageReport(int id = 0, int virtualMachineId = 0, string usageDate = null, string graphType = null) { return Usage("VmDiskIoUsageReport", "DiskIo", id > 0 ? id : virtualMachineId, usageDate, graphType); }

        private ActionResult Usage(string view, string resource, int id, string searchDate, string graphType)
        {
            ViewBag.VirtualMachineId = id;
            ViewBag.SearchDate = searchDate;
            // An empty graph type reaches the view as null.
            ViewBag.GraphType = string.IsNullOrEmpty(graphType) ? null : graphType;
            ViewBag.ConsumedResources = Stats(id, resource, searchDate, graphType);
            return PartialView(view);
        }

        /// <summary>The snapshots taken of the machine ("VmSnapShot" records).</summary>
        public ActionResult SnapShotWidget(int id = 0)
        {
            ViewBag.SnapShots = BackendStore.List<Newtonsoft.Json.Linq.JObject>("VmSnapShot").Where(p => (int?)p["VirtualMachineId"] == id).Select(p => (string)p["SnapShotName"]).ToList();
            return Widget("SnapShotWidget", id);
        }

        public ActionResult GetResourceControlSettings(int id = 0) { return Widget("GetResourceControlSettings", id); }

        /// <summary>The machine's disk and the virtual disk details the backend holds of its template ("VhdDetail" by path).</summary>
        public ActionResult GetStorageQoS(int id = 0)
        {
            var vm = Vm(id);
            var template = vm == null ? null : BackendStore.Get<Newtonsoft.Json.Linq.JObject>("OsTemplate", vm.OsTemplateId);
            // The disk details are the VhdDetail record whose VHDPath equals the template's
            // VhdPath; a missing machine or template gives null.
            ViewBag.Vhd = template == null ? null : BackendStore.List<Newtonsoft.Json.Linq.JObject>("VhdDetail").FirstOrDefault(d => (string)d["VHDPath"] == (string)template["VhdPath"]);
            return Widget("GetStorageQoS", id);
        }

        /// <summary>The bandwidth management of the machine's server (its virtualization role's setting) and the machine's bandwidth usage.</summary>
        public ActionResult GetBandwidthManagement(int id = 0)
        {
            var vm = Vm(id);
            var role = vm == null ? null : BackendStore.List<BRARENEX.Web.Models.ServerRoles.VirtualizationServerRole>("VirtualizationServerRole").FirstOrDefault(r => r.ServerId == vm.ServerId);
            ViewBag.BandwidthManagement = role != null && role.BandwidthManagement;
            // Usage is read for the id even when no machine has it; the widget then answers 404
            // anyway.
            ViewBag.ConsumedResources = BackendStore.List<VmResourceStatModel>("VmResourceStat").Where(s => s.VirtualMachineId == id && s.Resource == "Bandwidth").ToList();
            return Widget("GetBandwidthManagement", id);
        }

        /// <summary>The screen thumbnail the hypervisor last sent of the machine (its record's Thumbnail, base64 PNG).</summary>
        public ActionResult GetThumbnail(int virtualMachineId = 0)
        {
            var vm = Vm(virtualMachineId);
            // The thumbnail is attribute-encoded into a data URI and the fallback text is
            // HTML-encoded, so neither reaches the page unencoded.
            return Content(vm == null || string.IsNullOrEmpty(vm.Thumbnail) ? System.Web.HttpUtility.HtmlEncode(Localizer.T("vm-dashboard", "NoThumbnail"))
                : "<img class=\"img-responsive\" alt=\"\" src=\"data:image/png;base64," + System.Web.HttpUtility.HtmlAttributeEncode(vm.Thumbnail) + "\" />");
        }

        /// <summary>Moves the machine to another node (ServerRoleId: a server id) of the failover cluster its server is in.</summary>
        [HttpPost]
        public ActionResult ChangeVmNodeInFOC(int VirtualMachineId = 0, int ServerRoleId = 0, int OldServerRoleId = 0)
        {
            var vm = Vm(VirtualMachineId);
            var cluster = vm == null ? null : Cluster(vm.ServerId);
            var node = BackendStore.Get<BRARENEX.Web.Models.Servers.ServerModel>("Server", ServerRoleId);
            // The target must be a server record whose id is listed in NodeServerIds of the
            // cluster that holds the machine's current server. A machine outside any cluster gets
            // the same error.
            if (cluster == null || node == null || !cluster["NodeServerIds"].Values<int>().Contains(ServerRoleId))
            {
                return Json(new { IsSuccess = false, ErrorDesc = Localizer.T("vm-dashboard", "NodeNotInCluster") });
            }
            // Only the record moves: its server id and both server names become the node's.
            vm.ServerId = node.ServerId;
            vm.ServerName = node.DisplayName;
            vm.ModifiedServerName = node.DisplayName;
            BackendStore.Save("VirtualMachine", vm);
            return Json(new { IsSuccess = true, ErrorDesc = Localizer.T("vm-dashboard", "VmMigrated") });
        }

        /// <summary>The usage report as a CSV file: the machine's usage records of the report's resource on the date.</summary>
        public ActionResult DownloadBandwidthReport(int virtualMachineId = 0, string usageDate = "", string graphType = "", string reportType = "")
        {
            var resources = new Dictionary<string, string> { { "CPU_USAGE", "Cpu" }, { "RAM_USAGE", "Ram" }, { "DISkIO_USAGE", "DiskIo" } };
            // Report types other than the three keys, empty included, give the bandwidth report; a
            // key must match exactly, e.g. DISkIO_USAGE.
            var resource = resources.ContainsKey(reportType ?? "") ? resources[reportType] : "Bandwidth";
            var rows = Stats(virtualMachineId, resource, usageDate, graphType);
            // Usage is written in the invariant culture, so 12.5 stays 12.5 and never becomes
            // 12,5, which would split the comma-separated row.
            var csv = "Date,AvgUsage\r\n" + string.Concat(rows.Select(r => r.DateText + "," + r.AvgUsage.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n"));
            // The file name joins the resource and the id, e.g. CpuUsage-42.csv.
            return File(System.Text.Encoding.UTF8.GetBytes(csv), "text/csv", resource + "Usage-" + virtualMachineId + ".csv");
        }

        /// <summary>The machine's usage records of the resource that a report shows: the hourly one (no graph type, or -1) those of its date,
        /// today's where it names none, as its date label does; the daily and monthly ones all.</summary>
        private static List<VmResourceStatModel> Stats(int id, string resource, string date, string graphType)
        {
            // With graphType and date both null, day is today's yyyy-MM-dd, and only records whose
            // DateText starts with it (such as one at 13:00 that day) are kept. Any other graph
            // type, e.g. "1", keeps all the machine's records of that resource.
            var day = string.IsNullOrEmpty(date) ? System.DateTime.Today.ToString("yyyy-MM-dd") : DateText(date);
            var hourly = string.IsNullOrEmpty(graphType) || graphType == "-1";
            return BackendStore.List<VmResourceStatModel>("VmResourceStat").Where(s => s.VirtualMachineId == id && s.Resource == resource && (!hourly || (s.DateText ?? "").StartsWith(day))).ToList();
        }

        /// <summary>The date a report's date picker sends (e.g. 01-December-2026) as the records' DateText (2026-12-01); text that is no date stays as it is.</summary>
        private static string DateText(string date)
        {
            System.DateTime day;
            // Text that fails to parse is compared as it stands, so it matches only DateText
            // values that begin with it.
            return System.DateTime.TryParse(date, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out day) ? day.ToString("yyyy-MM-dd") : date;
        }

        private ActionResult Widget(string view, int id)
        {
            var vm = Vm(id);
            // Shared by the widgets: the named view gets the machine, or 404 when no machine has
            // the id.
            return vm == null ? (ActionResult)HttpNotFound() : PartialView(view, vm);
        }

        private static Newtonsoft.Json.Linq.JObject Cluster(int serverId)
        {
            // The first cluster that lists the server in NodeServerIds wins; clusters without that
            // list are skipped rather than failing.
            return BackendStore.List<Newtonsoft.Json.Linq.JObject>("FailoverCluster").FirstOrDefault(c => c["NodeServerIds"] != null && c["NodeServerIds"].Values<int>().Contains(serverId));
        }

        private JsonResult Assign(int virtualMachineId, int count, bool isPublic)
        {
            // Free means VirtualMachineId 0 and the requested kind; the first count of them are
            // taken.
            var free = BackendStore.List<VmIpAddressModel>("IpAddress").Where(i => i.VirtualMachineId == 0 && i.IsPublic == isPublic).Take(count).ToList();
            // The request is all or nothing: asking for 3 public addresses when 2 are free saves
            // none and reports an error, and so does a count of 0.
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
            // The id > 0 test stops id 0 from listing every free address, since free ones carry
            // VirtualMachineId 0.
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
            // Every caller tests the result for null before using it.
            return BackendStore.Get<VmModel>("VirtualMachine", id);
        }
    }
}
