/*
 * Manages DNS zones of the owners in OwnerScope.Within: listing, adding a zone from a DNS server
 * role's defaults, editing it as zone-file text or as fields, deleting, the DNSSEC flag, and the
 * reseller's name-server settings. A zone keeps both its Records list and its ZoneSettings text;
 * every save rebuilds the text from the fields with ZoneText, and the text editor parses posted
 * text back into records with ZoneRecords. Each edit raises SoaSerial by one. The add post answers
 * through Saved, whose shape depends on the toDashboard field set at the start of SetDnsZone.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Dns;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Website;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class DnsController : Controller
    {
        /// <summary>
        /// The BackendStore kind of zone records, used by every read and write here.
        /// </summary>
        private const string Zone = "DnsZone";

        /// <summary>Whether the add form was opened from the website dashboard, whose AddCompleteClose reads the answer as JSON.</summary>
        private bool toDashboard;

        /// <summary>The DNS zones screen (ManageDNS): the owner's zones and those of its users, with Add DNS Zone.</summary>
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListDnsZones(int CurrentPage = 1, string SortBy = "DnsZoneName", string SortOrder = "asc", string DnsZoneName = null)
        {
            var model = new DnsZonesModel();
            // Scope comes first, then a case-insensitive substring match on the zone name, with a
            // null name treated as empty.
            var all = BackendStore.List<DnsZoneModel>(Zone)
                .Where(z => OwnerScope.Within(z.OwnerId))
                .Where(z => string.IsNullOrEmpty(DnsZoneName) || (z.DnsZoneName ?? "").ToLowerInvariant().Contains(DnsZoneName.ToLowerInvariant()));
            model.DnsZones = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        /// <summary>A user's DNS zones, for the tab of its dashboard.</summary>
        public ActionResult ListUserDnsZones(int userId, int CurrentPage = 1, string SortBy = "DnsZoneName", string SortOrder = "asc")
        {
            var model = new DnsZonesModel();
            // The list is empty unless the user is below the signed-in owner; the ListDnsZones
            // view is named because this action's name differs.
            model.DnsZones = ListPage.Of(model, BackendStore.List<DnsZoneModel>(Zone).Where(z => z.OwnerId == userId && OwnerScope.Below(userId)), CurrentPage, SortBy, SortOrder);
            return PartialView("ListDnsZones", model);
        }

        /// <summary>The website dashboard's DNS tab: the zone named after the website.</summary>
        public ActionResult ListWebsiteDnsZones(string dnsZoneName)
        {
            // Reuses ListDnsZones with the name as a substring filter, so "ex.com" also lists any
            // zone containing that text; the view name is set because it would otherwise follow
            // this action's name.
            var result = (PartialViewResult)ListDnsZones(DnsZoneName: dnsZoneName ?? "");
            result.ViewName = "ListDnsZones";
            return result;
        }

        public ActionResult AddDnsZone(int websiteId = 0, bool webSiteDashBoard = false)
        {
            // The owner defaults to the signed-in user; a found website replaces the name and
            // owner with its own.
            var model = new DnsZoneModel { OwnerId = SessionObjects.LoginedUserId, WebsiteId = websiteId, WebSiteDashBoard = webSiteDashBoard };
            var website = BackendStore.Get<WebsiteModel>("Website", websiteId);
            if (website != null)
            {
                model.DnsZoneName = website.WebsiteName;
                model.OwnerId = website.OwnerId;
            }
            return PartialView(model);
        }

        /// <summary>The DNS servers of a provider type, for the server list of the add form.</summary>
        public ActionResult GetDnsServers(string providerName)
        {
            // Only roles of exactly that type; Value is the role id and DisplayName the server's
            // name, empty when it has none.
            var servers = BackendStore.List<JObject>("DnsServerRole")
                .Where(r => (string)r["SelectedDnsServerType"] == providerName)
                .Select(r => new { Value = (int)r["DnsServerRoleId"], DisplayName = ServerName((int)r["DnsServerRoleId"]) });
            return Json(servers.ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The Simple DNS role's connection test: the backend reaches the DNS server at the API URL's host if it knows the machine ("ServerInfo").</summary>
        public ActionResult CheckSimpleDnsConnectivity(int serverId = 0, string apiUrl = "")
        {
            System.Uri uri;
            return Json(ManagedHosts.Connection(ManagedHosts.Find(System.Uri.TryCreate(apiUrl ?? "", System.UriKind.Absolute, out uri) ? uri.Host : apiUrl) != null), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetWebsiteDetails(int websiteId)
        {
            var website = BackendStore.Get<WebsiteModel>("Website", websiteId);
            if (website == null)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("dns-zone", "WebsiteNotFound") }, JsonRequestBehavior.AllowGet);
            }
            // WebsiteType is 1 for a name-based website and 0 otherwise, the same coding
            // SetDnsZone uses to decide on the www record.
            return Json(new { IsSuccess = true, website.WebsiteId, website.OwnerId, website.OwnerName, website.IpAddress, WebsiteType = website.IsNameBased ? 1 : 0 }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult SetDnsZone(DnsZoneModel model, int SelectedOwner = 0, bool CreateForMe = true)
        {
            // Set first, so every answer below, failures included, takes the shape its caller
            // reads.
            toDashboard = model.WebSiteDashBoard;
            var website = BackendStore.Get<WebsiteModel>("Website", model.WebsiteId);
            if (website != null)
            {
                // A found website overrides the posted name, IP and type.
                model.DnsZoneName = website.WebsiteName;
                model.WebServerIp = website.IpAddress;
                model.WebsiteType = website.IsNameBased ? 1 : 0;
                // A website's zone is its owner's, whom the form shows in place of the "for me" box.
                SelectedOwner = website.OwnerId;
                CreateForMe = false;
            }
            if (string.IsNullOrWhiteSpace(model.DnsZoneName) || string.IsNullOrWhiteSpace(model.WebServerIp))
            {
                return Saved(new { IsSuccess = false, ErrorDescription = Localizer.T("dns-zone", "ZoneNameAndIpRequired") });
            }
            // Names are trimmed and lowercased before the uniqueness check, so "Ex.com " and
            // "ex.com" collide; the check covers the zones of every owner.
            model.DnsZoneName = model.DnsZoneName.Trim().ToLowerInvariant();
            if (BackendStore.List<DnsZoneModel>(Zone).Any(z => z.DnsZoneName == model.DnsZoneName))
            {
                return Saved(new { IsSuccess = false, ErrorDescription = Localizer.T("dns-zone", "DnsZoneExists") });
            }
            var role = BackendStore.Get<JObject>("DnsServerRole", model.ServerRoleId);
            if (role == null)
            {
                return Saved(new { IsSuccess = false, ErrorDescription = Localizer.T("dns-zone", "SelectServer") });
            }
            // The owner is chosen only now, after a website may have switched CreateForMe off and
            // set SelectedOwner.
            model.OwnerId = CreateForMe ? SessionObjects.LoginedUserId : SelectedOwner;
            var owner = BackendStore.Get<JObject>("User", model.OwnerId);
            if (owner == null || !OwnerScope.Within(model.OwnerId))
            {
                return Saved(new { IsSuccess = false, ErrorDescription = Localizer.T("dns-zone", "SelectUser") });
            }
            model.OwnerName = owner == null ? model.UserName : (string)owner["UserName"];
            model.DnsServerType = (string)role["SelectedDnsServerType"];
            model.ServerName = ServerName(model.ServerRoleId);
            model.SoaAdminEmail = (string)role["EmailAddress"];
            model.NameServer1 = (string)role["NameServer1"];
            model.NameServer2 = (string)role["NameServer2"];
            // Role values that are missing fall back to TTL 3600, refresh 900, expire 604800 and
            // retry 3.
            model.SoaTtl = (int?)role["Ttl"] ?? 3600;
            model.SoaRefresh = (int?)role["RefreshTime"] ?? 900;
            model.SoaExpire = (int?)role["ExpireTime"] ?? 604800;
            model.SoaRetry = (int?)role["NumberOfRetries"] ?? 3;
            // A new zone starts at serial 1; each edit below adds one.
            model.SoaSerial = 1;
            // The apex always gets an A record to the web server IP; a name-based site adds www as
            // a CNAME to the zone, and a mail IP adds a mail A record and an MX at preference 10,
            // e.g. "@ IN MX 10 mail.ex.com" for ex.com.
            model.Records = new List<DnsRecordModel> { new DnsRecordModel { Name = "@", Type = "A", Value = model.WebServerIp } };
            if (model.WebsiteType == 1)
            {
                model.Records.Add(new DnsRecordModel { Name = "www", Type = "CNAME", Value = model.DnsZoneName });
            }
            if (!string.IsNullOrWhiteSpace(model.MailServerIp))
            {
                model.Records.Add(new DnsRecordModel { Name = "mail", Type = "A", Value = model.MailServerIp });
                model.Records.Add(new DnsRecordModel { Name = "@", Type = "MX", Value = "mail." + model.DnsZoneName, Preference = "10" });
            }
            // The text is built only after every field and record is set, since ZoneText reads
            // them all.
            model.ZoneSettings = ZoneText(model);
            // Title and breadcrumbs are cleared so the stored zone record does not carry them.
            model.Title = null;
            model.BredCrums = null;
            BackendStore.Save(Zone, model);
            return Saved(new { IsSuccess = true, ErrorDescription = Localizer.T("dns-zone", "DnsZoneAdded") });
        }

        /// <summary>The zone, where the signed-in owner manages it (its own or its users'); else null.</summary>
        private static DnsZoneModel Find(int dnsZoneId)
        {
            var zone = BackendStore.Get<DnsZoneModel>(Zone, dnsZoneId);
            return zone != null && OwnerScope.Within(zone.OwnerId) ? zone : null;
        }

        /// <summary>The add form names no success handler: its answer is a script that hands the result to Dns.Saved (JSON for the dashboard's handler).</summary>
        private ActionResult Saved(object answer)
        {
            return toDashboard ? (ActionResult)Json(answer) : JavaScript("Dns.Saved(" + Newtonsoft.Json.JsonConvert.SerializeObject(answer) + ");");
        }

        [HttpGet]
        public ActionResult UpdateDnsZone(int dnsZoneId, bool isDsKey = false)
        {
            var zone = Find(dnsZoneId);
            if (zone == null)
            {
                return HttpNotFound();
            }
            // The flag and the DS key text are set only for the view, not saved, so the same
            // editor shows the DS key in place of the zone file.
            zone.IsDNSDSKey = isDsKey;
            if (isDsKey)
            {
                zone.ZoneSettings = zone.DsKey;
            }
            return PartialView(zone);
        }

        /// <summary>
        /// Shares the UpdateDnsZone action name with the GET form; the verb picks this method for
        /// POST and PUT.
        /// </summary>
        [ActionName("UpdateDnsZone")]
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Put)]
        public ActionResult SaveDnsZone(int DnsZoneId, string ZoneSettings)
        {
            var zone = Find(DnsZoneId);
            if (zone == null)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("reseller-dns", "DnsZoneNotFound") });
            }
            // Posted text replaces all records; its SOA and apex NS lines are dropped while
            // parsing, so those fields change only through the structure editor.
            zone.Records = ZoneRecords(ZoneSettings);
            // The serial is raised before the text is rebuilt, so the new value appears in the SOA
            // line.
            zone.SoaSerial++;
            zone.ZoneSettings = ZoneText(zone);
            BackendStore.Save(Zone, zone);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("reseller-dns", "DnsZoneUpdated") });
        }

        [HttpGet]
        public ActionResult UpdateDnsZoneStructure(int dnsZoneId)
        {
            var zone = Find(dnsZoneId);
            if (zone == null)
            {
                return HttpNotFound();
            }
            return PartialView(new DnsAdvEditorModel
            {
                DnsZoneId = zone.DnsZoneId, DnsZoneName = zone.DnsZoneName, DnsServerType = zone.DnsServerType, SoaSerial = zone.SoaSerial,
                SoaAdminEmail = zone.SoaAdminEmail, NameServer1 = zone.NameServer1, NameServer2 = zone.NameServer2, NameServer3 = zone.NameServer3,
                NameServer4 = zone.NameServer4, SoaRefresh = zone.SoaRefresh, SoaRetry = zone.SoaRetry, SoaExpire = zone.SoaExpire, SoaTtl = zone.SoaTtl,
                RecordsCollection = zone.Records ?? new List<DnsRecordModel>()
            });
        }

        [ActionName("UpdateDnsZoneStructure")]
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Put)]
        public ActionResult SaveDnsZoneStructure(DnsAdvEditorModel model)
        {
            var zone = Find(model.DnsZoneId);
            if (zone == null)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("dns-structure", "DnsZoneNotFound") });
            }
            if (string.IsNullOrWhiteSpace(model.SoaAdminEmail) || string.IsNullOrWhiteSpace(model.NameServer1) || string.IsNullOrWhiteSpace(model.NameServer2))
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("dns-structure", "RequiredFields") });
            }
            zone.SoaAdminEmail = model.SoaAdminEmail;
            zone.NameServer1 = model.NameServer1;
            zone.NameServer2 = model.NameServer2;
            zone.NameServer3 = model.NameServer3;
            zone.NameServer4 = model.NameServer4;
            zone.SoaRefresh = model.SoaRefresh;
            zone.SoaRetry = model.SoaRetry;
            zone.SoaExpire = model.SoaExpire;
            zone.SoaTtl = model.SoaTtl;
            // Rows without a Type, such as an empty row, are dropped.
            zone.Records = (model.DnsRecords ?? new List<DnsRecordModel>()).Where(r => !string.IsNullOrEmpty(r.Type)).ToList();
            zone.SoaSerial++;
            zone.ZoneSettings = ZoneText(zone);
            BackendStore.Save(Zone, zone);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("dns-structure", "DnsZoneUpdated") });
        }

        [HttpPost]
        public ActionResult DeleteDnsZone(int dnsZoneId)
        {
            // The scope check comes before the delete, so a zone out of scope answers not found
            // and is kept.
            if (Find(dnsZoneId) == null)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("reseller-dns", "DnsZoneNotFound") });
            }
            BackendStore.Delete(Zone, dnsZoneId);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("reseller-dns", "DnsZoneDeleted") });
        }

        [HttpPost]
        public ActionResult InstallUninstallDnsSec(int dnsZoneId, bool install)
        {
            var zone = Find(dnsZoneId);
            // An unknown zone and a zone whose server disallows DNSSEC share one message; only the
            // flag is stored.
            if (zone == null || !zone.IsServerDNSSECAllowed)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("reseller-dns", "DnsSecNotAllowed") });
            }
            zone.IsDNSSECInstalled = install;
            BackendStore.Save(Zone, zone);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("reseller-dns", install ? "DnsSecInstalled" : "DnsSecUninstalled") });
        }

        public ActionResult AddResellerDns()
        {
            // One reseller record per owner, found by OwnerId, or a blank one preset with the
            // signed-in user.
            var model = BackendStore.List<ResellerDnsModel>("ResellerDns").FirstOrDefault(r => r.OwnerId == SessionObjects.LoginedUserId)
                ?? new ResellerDnsModel { OwnerId = SessionObjects.LoginedUserId };
            // The side menu opens it as a screen, with its title and breadcrumbs.
            return Request.IsAjaxRequest() ? (ActionResult)PartialView(model) : View(model);
        }

        [HttpPost]
        public ActionResult SetResellerDns(ResellerDnsModel model)
        {
            // Name servers and email are required only when enabling; a disabled setting saves
            // with them empty.
            if (model.IsResellerEnable && (string.IsNullOrWhiteSpace(model.PNameServer) || string.IsNullOrWhiteSpace(model.SNameServer) || string.IsNullOrWhiteSpace(model.EmailAddress)))
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("reseller-dns", "RequiredFields") });
            }
            model.OwnerId = SessionObjects.LoginedUserId;
            var existing = BackendStore.List<ResellerDnsModel>("ResellerDns").FirstOrDefault(r => r.OwnerId == model.OwnerId);
            // Takes the existing record's id, or 0 when the owner has none, so the save targets
            // the owner's single record.
            model.ResellerDnsId = existing == null ? 0 : existing.ResellerDnsId;
            BackendStore.Save("ResellerDns", model);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("reseller-dns", "ResellerDnsSaved") });
        }

        private static string ServerName(int dnsServerRoleId)
        {
            var role = BackendStore.Get<JObject>("DnsServerRole", dnsServerRoleId);
            var server = role == null ? null : BackendStore.Get<JObject>("Server", (int)role["ServerId"]);
            // A missing role or server gives an empty name rather than null.
            return server == null ? "" : (string)server["DisplayName"];
        }

        /// <summary>The records of zone-file text ("name [ttl] [IN] type [preference] value"); the SOA and the zone's own NS lines are the zone's fields.</summary>
        private static List<DnsRecordModel> ZoneRecords(string text)
        {
            var records = new List<DnsRecordModel>();
            // Lines are trimmed; blank lines, "$" directives such as $TTL, and ";" comments are
            // skipped.
            foreach (var line in (text ?? "").Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("$") && !l.StartsWith(";")))
            {
                // Splits on spaces and tabs, drops an all-digit second token (the TTL) and every
                // "IN", e.g. "www 300 IN CNAME ex.com" becomes [www, CNAME, ex.com].
                var parts = line.Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries).Where((p, i) => !(i == 1 && p.All(char.IsDigit)) && p != "IN").ToList();
                // Lines with fewer than three tokens, SOA lines and apex NS lines are skipped; NS
                // lines for other names stay as records.
                if (parts.Count < 3 || parts[1] == "SOA" || (parts[0] == "@" && parts[1] == "NS"))
                {
                    continue;
                }
                // An MX with four or more tokens takes the third as its preference, e.g. "@ MX 10
                // mail.ex.com" gives 10 and mail.ex.com; other types join the rest as the value
                // with single spaces.
                var preference = parts[1] == "MX" && parts.Count > 3;
                records.Add(new DnsRecordModel { Name = parts[0], Type = parts[1], Preference = preference ? parts[2] : null, Value = string.Join(" ", parts.Skip(preference ? 3 : 2)) });
            }
            return records;
        }

        /// <summary>The zone as zone-file text: SOA, name servers and records.</summary>
        internal static string ZoneText(DnsZoneModel zone)
        {
            var lines = new List<string>
            {
                string.Format("$TTL {0}", zone.SoaTtl),
                string.Format("@ IN SOA {0}. {1}. ( {2} {3} {4} {5} {6} )", zone.NameServer1, (zone.SoaAdminEmail ?? "").Replace('@', '.'), zone.SoaSerial, zone.SoaRefresh, zone.SoaRetry, zone.SoaExpire, zone.SoaTtl)
            };
            // Empty name servers are skipped; each other one becomes "@ IN NS name.".
            lines.AddRange(new[] { zone.NameServer1, zone.NameServer2, zone.NameServer3, zone.NameServer4 }.Where(n => !string.IsNullOrEmpty(n)).Select(n => "@ IN NS " + n + "."));
            // Each record is written as "name IN type [preference ]value" with no per-record TTL,
            // a form ZoneRecords reads back to the same fields.
            lines.AddRange((zone.Records ?? new List<DnsRecordModel>()).Select(r => string.Format("{0} IN {1} {2}{3}", r.Name, r.Type, string.IsNullOrEmpty(r.Preference) ? "" : r.Preference + " ", r.Value)));
            // Joined with "\n", the same separator ZoneRecords splits on.
            return string.Join("\n", lines);
        }
    }
}
