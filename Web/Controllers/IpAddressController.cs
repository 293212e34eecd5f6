/*
 * Manages a pool of IPv4 addresses kept as "IpAddress" backend records. The host adds ranges to a
 * server's pool. Owners give free addresses to users below them and take them back, and the host
 * deletes addresses not bound to a virtual machine. Each record's UserId marks who holds it: 0 is
 * the host's free pool, any other id an owner or user; PoolOwner and Managed read the session to
 * decide which records the signed-in owner may touch. Both range actions build the range with
 * Range and check all of it before saving anything.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Virtualization;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The IP address pool of the virtualization servers (records "IpAddress") and its addresses given to users.</summary>
    public class IpAddressController : Controller
    {
        private const string Ip = "IpAddress";

        private static JavaScriptResult Answer(bool ok, string key)
        {
            // The add and assign forms get a script answer: the outcome plus the key's text in the
            // "ip-address" section, passed to DatabaseController.Answer.
            return DatabaseController.Answer(ok, Localizer.T("ip-address", key));
        }

        /// <summary>Whether the signed-in owner manages the address: the host all, another owner those given to it and to its users.</summary>
        private static bool Managed(IpAddressModel ip)
        {
            // && binds tighter than ||, so the host passes for every address, unassigned ones too,
            // while others need an assigned address (UserId above 0) whose user is within their
            // scope.
            return SessionObjects.IsHost || ip.UserId > 0 && OwnerScope.Within(ip.UserId);
        }

        /// <summary>Whose addresses the signed-in owner gives out: the host the free ones (0), another owner those given to it.</summary>
        private static int PoolOwner
        {
            get { return SessionObjects.IsHost ? 0 : SessionObjects.ConditionLoginedUserId; }
        }

        private static bool IsIPv4(string text)
        {
            IPAddress address;
            // TryParse also accepts IPv6 text, so the family check keeps only IPv4 addresses.
            return IPAddress.TryParse(text ?? "", out address) && address.AddressFamily == AddressFamily.InterNetwork;
        }

        /// <summary>The addresses from start up to the last octet limit (or start alone); null when the range is not valid.</summary>
        private static List<string> Range(string start, int? limit)
        {
            if (!IsIPv4(start))
            {
                return null;
            }
            var bytes = IPAddress.Parse(start).GetAddressBytes();
            // Only the last octet varies; with no limit the range is the start address alone.
            var last = limit ?? bytes[3];
            if (last < bytes[3] || last > 255)
            {
                return null;
            }
            return Enumerable.Range(bytes[3], last - bytes[3] + 1).Select(b => string.Format("{0}.{1}.{2}.{3}", bytes[0], bytes[1], bytes[2], b)).ToList();
        }

        /// <summary>The Private IP Addresses screen: the private pool, its Add and Assign.</summary>
        public ActionResult PrivateIpAddressesIndex()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListPrivateIpAddresses(int CurrentPage = 1, string SortBy = "IpAddress", string SortOrder = "asc", string IpAddress = null, int ServerId = 0)
        {
            var model = new IpAddressesModel();
            // Only private addresses are listed, and Managed drops those the signed-in owner may
            // not see before ListPage pages and sorts them.
            var all = BackendStore.List<IpAddressModel>(Ip).Where(i => !i.IsPublic)
                .Where(i => string.IsNullOrEmpty(IpAddress) || (i.IpAddress ?? "").Contains(IpAddress))
                .Where(i => ServerId == 0 || i.ServerId == ServerId)
                .Where(Managed);
            model.IpAddresses = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult AddPrivateIpAddress()
        {
            return PartialView(new IpAddressModel { IpType = "privateip" });
        }

        /// <summary>Adds the range to the server's pool, public or private as IpType says; the pool is the host's.</summary>
        [HttpPost]
        public ActionResult SaveIpAddress(IpAddressModel model)
        {
            var server = BackendStore.Get<ServerModel>("Server", model.ServerClusterId);
            var range = Range(model.IpAddress, model.Limit);
            // Only the host may add addresses. Subnet mask, gateway and preferred DNS must be
            // IPv4, while alternate DNS and NAT address are checked only when given.
            if (!SessionObjects.IsHost || server == null || range == null || !IsIPv4(model.SubnetMask) || !IsIPv4(model.Gateway) || !IsIPv4(model.PreferredDns)
                || (!string.IsNullOrEmpty(model.AlternateDns) && !IsIPv4(model.AlternateDns)) || (!string.IsNullOrEmpty(model.NATAddress) && !IsIPv4(model.NATAddress)))
            {
                return Answer(false, "EnterServerAndValidIps");
            }
            var known = BackendStore.List<IpAddressModel>(Ip).Select(i => i.IpAddress).ToList();
            // One address of the range already known in any pool, public or private, on any
            // server, refuses the whole range and nothing is saved.
            if (range.Any(known.Contains))
            {
                return Answer(false, "IpAddressExists");
            }
            foreach (var address in range)
            {
                // Every address gets the form's network settings and the server's id and name, but
                // a MAC address only when the range holds a single address.
                BackendStore.Save(Ip, new IpAddressModel
                {
                    IpAddress = address, SubnetMask = model.SubnetMask, Gateway = model.Gateway, PreferredDns = model.PreferredDns, AlternateDns = model.AlternateDns,
                    NATAddress = model.NATAddress, MACAddress = range.Count == 1 ? model.MACAddress : null, ServerId = server.ServerId, SeverDisplayName = server.DisplayName,
                    IsPublic = model.IpType == "publicip"
                });
            }
            return Answer(true, "IpAddressesAdded");
        }

        public ActionResult AssignUserIpAddress(bool isPublicIps = false)
        {
            return PartialView(new UserIpAddressModel { IsPublicIps = isPublicIps });
        }

        /// <summary>Gives the range's addresses on the server that the signed-in owner holds free (PoolOwner) to a user below it.</summary>
        [HttpPost]
        public ActionResult AssignUserIpAddress(UserIpAddressModel model)
        {
            // The user is matched by exact user name and must be below the signed-in owner.
            var user = BackendStore.List<JObject>("User").FirstOrDefault(u => (string)u["UserName"] == model.UserName && OwnerScope.Below((int)u["UserId"]));
            var range = Range(model.IpAddress, model.Limit);
            if (user == null || range == null)
            {
                return Answer(false, "EnterUserAndValidIps");
            }
            var pool = BackendStore.List<IpAddressModel>(Ip).Where(i => i.IsPublic == model.IsPublicIps && i.ServerId == model.ServerClusterId && range.Contains(i.IpAddress)).ToList();
            if (pool.Count != range.Count || pool.Any(i => i.UserId != PoolOwner))
            {
                return Answer(false, "IpsNotFreeInPool");
            }
            foreach (var ip in pool)
            {
                ip.UserId = (int)user["UserId"];
                ip.UserName = model.UserName;
                BackendStore.Save(Ip, ip);
            }
            return Answer(true, "IpAddressesAssigned");
        }

        /// <summary>Takes the address back from its user into the pool of the signed-in owner (PoolOwner).</summary>
        [HttpPost]
        public ActionResult UnassignUserIpAddress(int ipAddressId)
        {
            var ip = BackendStore.Get<IpAddressModel>(Ip, ipAddressId);
            // An address already in the owner's pool, or outside its scope, is refused.
            if (ip == null || ip.UserId == PoolOwner || !Managed(ip))
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("ip-address", "IpNotAssigned") });
            }
            ip.UserId = PoolOwner;
            // The host's free pool carries no user name; another owner's pool takes the name from
            // its own User record.
            ip.UserName = PoolOwner == 0 ? null : BackendStore.Get<SessionObjects.SessionUser>("User", PoolOwner).UserName;
            BackendStore.Save(Ip, ip);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("ip-address", "IpUnassigned") });
        }

        [HttpPost]
        public ActionResult DeleteIpAddress(int ipAddressId)
        {
            var ip = BackendStore.Get<IpAddressModel>(Ip, ipAddressId);
            // An address bound to a virtual machine and a request from anyone but the host both
            // get the IpInUse answer.
            if (ip == null || ip.VirtualMachineId > 0 || !SessionObjects.IsHost)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("ip-address", "IpInUse") });
            }
            BackendStore.Delete(Ip, ipAddressId);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("ip-address", "IpDeleted") });
        }
    }
}
