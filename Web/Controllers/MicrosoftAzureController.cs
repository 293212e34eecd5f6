using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class MicrosoftAzureController : Controller
    {
        /// <summary>The Azure settings' lists: those of the account with the user name ("CloudAccount" record); refused where the backend holds none.</summary>
        [HttpPost]
        public ActionResult GetAzureSettings(string UserName, string Action, string SubscriptionId)
        {
            var answer = Lists("Azure", UserName, "subscriptionIds", "networkResourceGroups", "virtualNetworks", "subnetNames", "regions");
            answer["errorDesc"] = answer["ErrorCode"];
            return Json(answer);
        }

        /// <summary>The account's named lists as options, with IsSuccess; where the backend holds no account of that provider and login, IsSuccess "false".</summary>
        internal static Dictionary<string, object> Lists(string provider, string login, params string[] lists)
        {
            var account = BackendStore.List<JObject>("CloudAccount").FirstOrDefault(a => (string)a["Provider"] == provider && !string.IsNullOrEmpty(login)
                && string.Equals((string)a["Login"], login.Trim(), StringComparison.OrdinalIgnoreCase));
            var answer = new Dictionary<string, object> { { "IsSuccess", account == null ? "false" : "true" }, { "ErrorCode", account == null ? "InvalidCredentials" : "" } };
            foreach (var list in lists)
            {
                answer[list] = ManagedHosts.Options(account == null || account[list] == null ? null : account[list].Values<string>());
            }
            return answer;
        }
    }
}
