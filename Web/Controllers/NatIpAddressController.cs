/*
 * Manages NAT mappings from external to internal addresses on virtualization servers: a filtered,
 * paged list, the server list for its filter, adding one mapping or an IPv4 run, and deleting by
 * id. SaveIpAddress reads the IPv4 or IPv6 fields as IsIPv6 says, checks both addresses, then
 * stores one record per external address.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.NatIpAddress;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>NAT mappings of external to internal addresses on the servers (records "Nat").</summary>
    public class NatIpAddressController : Controller
    {
        private const string Nat = "Nat";

        public ActionResult NatIpAddressesIndex()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListNatIpAddresses(int CurrentPage = 1, string SortBy = "ExternalIpAddress", string SortOrder = "asc", string ExternalIpAddress = null, int ServerId = 0, int IsIPv6 = -1)
        {
            var model = new NatIpAddressesModel();
            // The external filter is a case-sensitive substring; IsIPv6 of -1 keeps both families
            // and ServerId 0 keeps every server.
            var all = BackendStore.List<NatIpAddressModel>(Nat)
                .Where(n => string.IsNullOrEmpty(ExternalIpAddress) || (n.ExternalIpAddress ?? "").Contains(ExternalIpAddress))
                .Where(n => ServerId == 0 || n.ServerId == ServerId)
                .Where(n => IsIPv6 < 0 || n.IsIPv6 == IsIPv6);
            model.NatIpAddresses = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult AddNatIpAddress()
        {
            return PartialView(new NatIpAddressModel());
        }

        /// <summary>The virtualization servers, as the NAT list's server filter lists them.</summary>
        public ActionResult GetServersForNAT()
        {
            return Json(ServersController.VmServers().Select(s => new AyncComboboxDataOptionModel { Value = s.ServerId.ToString(), DisplayName = s.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        private static JavaScriptResult Answer(bool ok, string key)
        {
            return DatabaseController.Answer(ok, Localizer.T("nat-ipaddress", key));
        }

        private static bool TryParseAddress(string text, AddressFamily family, out IPAddress address)
        {
            // The address must also be of the expected family, so IPv6 text in an IPv4 field is
            // refused.
            return IPAddress.TryParse(text ?? "", out address) && address.AddressFamily == family;
        }

        /// <summary>Maps the external address (IPv4: up to the last octet Limit, each to the next internal address) to the internal one.</summary>
        [HttpPost]
        public ActionResult SaveIpAddress(NatIpAddressModel model)
        {
            var server = BackendStore.Get<ServerModel>("Server", model.ServerId);
            IPAddress external, internalAddress;
            var family = model.IsIPv6 == 1 ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork;
            var externalText = model.IsIPv6 == 1 ? model.IPv6ExternalIpAddress : model.IPv4ExternalIpAddress;
            var internalText = model.IsIPv6 == 1 ? model.IPv6InternalIpAddress : model.IPv4InternalIpAddress;
            if (server == null || !TryParseAddress(externalText, family, out external) || !TryParseAddress(internalText, family, out internalAddress))
            {
                return Answer(false, "EnterServerAndValidIps");
            }
            var first = external.GetAddressBytes();
            // Example: an external last octet of 5 with Limit 8 gives count 4; IPv6, or IPv4
            // without Limit, gives a single mapping.
            var count = model.IsIPv6 == 1 || model.Limit == null ? 1 : model.Limit.Value - first[3] + 1;
            var inner = internalAddress.GetAddressBytes();
            // The run must hold at least one address, end by 255 and fit its internal counterpart
            // in the last octet: an internal last octet of 250 with count 10 would pass 255 and is
            // refused.
            if (count < 1 || model.Limit > 255 || (count > 1 && inner[3] + count - 1 > 255))
            {
                return Answer(false, "InvalidRange");
            }
            var known = BackendStore.List<NatIpAddressModel>(Nat).Select(n => n.ExternalIpAddress).ToList();
            for (var i = 0; i < count; i++)
            {
                // Copies leave first and inner unchanged for the next pass; only the last octet
                // moves, by i on both sides, so external octets 5 to 8 map to internal octets 20
                // to 23 when the internal one starts at 20.
                var ext = (byte[])first.Clone();
                var internalBytes = (byte[])inner.Clone();
                if (count > 1)
                {
                    ext[3] = (byte)(first[3] + i);
                    internalBytes[3] = (byte)(inner[3] + i);
                }
                var externalIp = new IPAddress(ext).ToString();
                // known is read once before the loop, so this catches addresses stored before the
                // call; at the first one found the answer is ExternalIpExists, with the mappings
                // before it in the run already saved.
                if (known.Contains(externalIp))
                {
                    return Answer(false, "ExternalIpExists");
                }
                BackendStore.Save(Nat, new NatIpAddressModel { ServerId = server.ServerId, SeverDisplayName = server.DisplayName, IsIPv6 = model.IsIPv6, ExternalIpAddress = externalIp, InternalIpAddress = new IPAddress(internalBytes).ToString() });
            }
            return Answer(true, "NatIpsAdded");
        }

        [HttpPost]
        public ActionResult DeleteNatIpAddress(int natId)
        {
            BackendStore.Delete(Nat, natId);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("nat-ipaddress", "NatIpDeleted") });
        }
    }
}
