using System;
using System.Collections.Generic;
using System.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Common
{
    /// <summary>What the backend knows of the machines it manages, for the role settings' connection tests and lists:
    /// a "ServerInfo" record of the machine (by address or machine name), and the directories it holds a trust of ("ActiveDirectoryTrust").</summary>
    public static class ManagedHosts
    {
        public static JObject Find(string host)
        {
            host = (host ?? "").Trim();
            return host.Length == 0 ? null : BackendStore.List<JObject>("ServerInfo").FirstOrDefault(i => string.Equals((string)i["ServerIp"], host, StringComparison.OrdinalIgnoreCase)
                || string.Equals((string)i["MachineName"], host, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The records of one list of the machine's record (e.g. its "ExchangeServers"); none where the backend knows no such machine.</summary>
        public static List<JObject> Items(string host, string list)
        {
            var info = Find(host);
            return info == null || info[list] == null ? new List<JObject>() : info[list].Children<JObject>().ToList();
        }

        public static List<string> DomainControllers()
        {
            return BackendStore.List<JObject>("ActiveDirectoryTrust").Select(t => (string)t["DomainController"]).Distinct().ToList();
        }

        public static JObject Directory(string domainController)
        {
            return BackendStore.List<JObject>("ActiveDirectoryTrust").FirstOrDefault(t => string.Equals((string)t["DomainController"], (domainController ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The answer of a connection test, in the shape the settings forms read.</summary>
        public static object Connection(bool reached)
        {
            return new { isConnected = reached ? "true" : "false", ErrorCode = reached ? "" : "ServerNotReachable" };
        }

        public static List<AyncComboboxDataOptionModel> Options(IEnumerable<string> names)
        {
            return (names ?? new string[0]).Select(n => new AyncComboboxDataOptionModel { Value = n, DisplayName = n }).ToList();
        }
    }
}
