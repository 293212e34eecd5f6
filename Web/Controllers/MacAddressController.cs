/*
 * Manages the MAC addresses of the virtualization servers' pools: a filtered, paged list, adding
 * one address or a run of addresses that differ only in the last byte, and deleting addresses no
 * virtual machine holds. Adding answers through DatabaseController.Answer with a localized
 * message; deleting answers with JSON.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Virtualization;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The MAC address pools of the virtualization servers (records "MacAddress").</summary>
    public class MacAddressController : Controller
    {
        private const string Mac = "MacAddress";

        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListMacAddresses(int CurrentPage = 1, string SortBy = "MACAddress", string SortOrder = "asc", string MACAddress = null, int ServerId = 0)
        {
            var model = new MacAddressesModel();
            // Both filters are optional: an empty MACAddress or a ServerId of 0 keeps every
            // record.
            var all = BackendStore.List<MacAddressModel>(Mac)
                .Where(m => string.IsNullOrEmpty(MACAddress) || (m.MACAddress ?? "").IndexOf(MACAddress, StringComparison.OrdinalIgnoreCase) >= 0)
                .Where(m => ServerId == 0 || m.ServerId == ServerId);
            model.MacAddresses = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult AddMacAddress()
        {
            return PartialView(new MacAddressModel());
        }

        private static JavaScriptResult Answer(bool ok, string key)
        {
            return DatabaseController.Answer(ok, Localizer.T("mac-address", key));
        }

        /// <summary>Adds the address, or the range from it up to the last byte Limit (hex), to the server's pool.</summary>
        [HttpPost]
        public ActionResult SaveMacAddress(MacAddressModel model)
        {
            var server = BackendStore.Get<ServerModel>("Server", model.ServerId);
            // Normalizing to upper case with colons lets lower-case or dash-separated input pass
            // the pattern and compare equal to stored addresses.
            var mac = (model.MACAddress ?? "").Trim().ToUpperInvariant().Replace('-', ':');
            // Limit is read as hex; a blank Limit leaves limit at -1, which later means a single
            // address.
            int last, limit = -1;
            if (server == null || !Regex.IsMatch(mac, "^([0-9A-F]{2}:){5}[0-9A-F]{2}$")
                || (!string.IsNullOrWhiteSpace(model.Limit) && !int.TryParse(model.Limit.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out limit)))
            {
                return Answer(false, "EnterServerAndValidMac");
            }
            // Characters 15 and 16 of the normalized text are the last byte, so last lies in 0 to
            // 255.
            last = int.Parse(mac.Substring(15), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (limit < 0)
            {
                limit = last;
            }
            // Example: a last byte "0A" with Limit "0F" gives 10 to 15, six addresses ending 0A to
            // 0F; a Limit below the start or above FF is refused.
            if (limit < last || limit > 255)
            {
                return Answer(false, "InvalidMacRange");
            }
            var known = BackendStore.List<MacAddressModel>(Mac).Select(m => m.MACAddress).ToList();
            // Addresses already stored are skipped, so a run that overlaps the pool adds only its
            // new ones; MacExists comes only when every one is taken.
            var added = Enumerable.Range(last, limit - last + 1).Select(b => mac.Substring(0, 15) + b.ToString("X2")).Where(a => !known.Contains(a)).ToList();
            if (added.Count == 0)
            {
                return Answer(false, "MacExists");
            }
            foreach (var address in added)
            {
                BackendStore.Save(Mac, new MacAddressModel { ServerId = server.ServerId, SeverDisplayName = server.DisplayName, MACAddress = address });
            }
            return Answer(true, "MacAddressesAdded");
        }

        [HttpPost]
        public ActionResult DeleteMacAddress(int macAddressId)
        {
            var mac = BackendStore.Get<MacAddressModel>(Mac, macAddressId);
            // An address bound to a virtual machine, or one not found, is kept and reported as in
            // use.
            if (mac == null || mac.VirtualMachineId > 0)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("mac-address", "MacInUse") });
            }
            BackendStore.Delete(Mac, macAddressId);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("mac-address", "MacAddressDeleted") });
        }
    }
}
