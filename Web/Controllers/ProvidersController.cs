using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class ProvidersController : Controller
    {
        /// <summary>The provider types of a server role ("dnsserver" -> the RoleOption list "DnsServerTypes");
        /// with ConfiguredOnly, those a server of that role (record "DnsServerRole", or "WebServer" with its ProviderName) is set to.</summary>
        public ActionResult GetProviderTypes(string ProviderName, string Platform, bool ConfiguredOnly = false)
        {
            return Json(Types(ProviderName, ConfiguredOnly).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The provider types of one server role (serverRole) or of several (commaSeperatedProTypes), as GetProviderTypes.</summary>
        public ActionResult GetProvidersCombo(string serverRole, string commaSeperatedProTypes, bool ConfiguredOnly = false)
        {
            var roles = (commaSeperatedProTypes ?? serverRole ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return Json(roles.SelectMany(r => Types(r.Trim(), ConfiguredOnly)).ToList(), JsonRequestBehavior.AllowGet);
        }

        internal static IEnumerable<AyncComboboxDataOptionModel> Types(string role, bool configuredOnly)
        {
            role = role ?? "";
            var types = BackendStore.List<JObject>("RoleOption")
                .Where(o => string.Equals((string)o["List"], role + "Types", StringComparison.OrdinalIgnoreCase));
            if (configuredOnly)
            {
                var configured = BackendStore.List<JObject>(role + "Role")
                    .SelectMany(r => r.Properties().Where(p => string.Equals(p.Name, "Selected" + role + "Type", StringComparison.OrdinalIgnoreCase)))
                    .Select(p => (string)p.Value)
                    .Concat(BackendStore.List<JObject>(role).Select(r => (string)r["ProviderName"])).ToList();
                types = types.Where(o => configured.Contains((string)o["Value"]));
            }
            return types.Select(o => new AyncComboboxDataOptionModel { Value = (string)o["Value"], DisplayName = (string)o["Text"] });
        }
    }
}
