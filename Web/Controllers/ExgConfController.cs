/*
 * Configures per-server Exchange settings: ActiveSync policies and which one is the default, mail
 * database pools, and the public folder mailboxes assigned to a user. A server is identified by
 * its ServerRoleId, and every list here is filtered by it. Policies are edited as raw JObject
 * records, so a save writes back every field the record holds, not only those of the typed model.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.ExchangeServer;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class ExgConfController : Controller
    {
        public ActionResult ListAllASyncPolices(int serverRoleId = 0)
        {
            return PartialView(new ActiveSyncPoliciesModel
            {
                ServerRoleId = serverRoleId,
                ActiveSyncPolicies = BackendStore.List<ActiveSyncPolicyModel>("ActiveSyncPolicy").Where(p => p.ServerRoleId == serverRoleId).ToList()
            });
        }

        public ActionResult EditASyncPolicy(int serverRoleId = 0, int policyId = 0)
        {
            // A policyId of 0, or an unknown id, gives a new policy for the given server.
            return PartialView(BackendStore.Get<ActiveSyncPolicyModel>("ActiveSyncPolicy", policyId) ?? new ActiveSyncPolicyModel { ServerRoleId = serverRoleId });
        }

        [HttpPost]
        public ActionResult EditASyncPolicy(ActiveSyncPolicyModel policy)
        {
            if (string.IsNullOrWhiteSpace(policy.Name))
            {
                return Json(new { ErrorDescription = "Name is required" });
            }
            // Only ServerRoleId and Name are overwritten, so IsDefault and any other stored field
            // keep their values; a new record starts with id 0 and is not the default.
            var saved = BackendStore.Get<JObject>("ActiveSyncPolicy", policy.ActiveSyncPolicyId) ?? new JObject { ["ActiveSyncPolicyId"] = 0, ["IsDefault"] = false };
            saved["ServerRoleId"] = policy.ServerRoleId;
            saved["Name"] = policy.Name;
            BackendStore.Save("ActiveSyncPolicy", saved);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult SetASyncPolicyAsDefault(int policyId)
        {
            var policy = BackendStore.Get<ActiveSyncPolicyModel>("ActiveSyncPolicy", policyId);
            if (policy == null)
            {
                return Json(new { ErrorDescription = "Policy not found" });
            }
            // Every policy on the chosen policy's server is rewritten; a record without
            // ServerRoleId reads as null and is skipped.
            foreach (var other in BackendStore.List<JObject>("ActiveSyncPolicy").Where(p => (int?)p["ServerRoleId"] == policy.ServerRoleId))
            {
                // With policies 4, 5 and 6 on one server and 5 chosen, they end as false, true and
                // false, while other servers' defaults stay as they were.
                other["IsDefault"] = (int?)other["ActiveSyncPolicyId"] == policyId;
                BackendStore.Save("ActiveSyncPolicy", other);
            }
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult DeleteASyncPolicy(int policyId)
        {
            BackendStore.Delete("ActiveSyncPolicy", policyId);
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult MailDbPool()
        {
            ViewBag.ExchangeServers = ExchangeServers();
            return View(new TemplateModel());
        }

        /// <summary>The Exchange servers as combobox options (value: their server role).</summary>
        private static List<AyncComboboxDataOptionModel> ExchangeServers()
        {
            // The role id is read as a string for the combobox value, and the server's Name is its
            // label.
            return BackendStore.List<JObject>("ExchangeServer")
                .Select(s => new AyncComboboxDataOptionModel { Value = (string)s["ServerRoleId"], DisplayName = (string)s["Name"] }).ToList();
        }

        public ActionResult GetExchangeServersJson()
        {
            return Json(ExchangeServers(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult ListAllMailDbPools(int serverRoleId = 0)
        {
            ViewBag.ServerRoleId = serverRoleId;
            // Only pools of the given server are listed; with no server given, that means server
            // 0.
            return PartialView(BackendStore.List<MailDbPoolModel>("MailDbPool").Where(p => p.ServerRoleId == serverRoleId).ToList());
        }

        public ActionResult AddMailDbPool(int serverRoleId = 0)
        {
            return PartialView(new MailDbPoolModel { ServerRoleId = serverRoleId });
        }

        [HttpPost]
        public ActionResult AddMailDbPool(MailDbPoolModel pool)
        {
            if (string.IsNullOrWhiteSpace(pool.PoolName))
            {
                return Json(new { ErrorDescription = "PoolName is required" });
            }
            // The id is reset to 0, the id new records are seeded with above, so a posted id is
            // never used.
            pool.MailDbPoolId = 0;
            BackendStore.Save("MailDbPool", pool);
            return Json(new { ErrorDescription = "" });
        }

        private ExchangePfMailboxesModel PfMailboxes(int userId, int serverRoleId)
        {
            var user = BackendStore.Get<JObject>("User", userId);
            var mailboxes = BackendStore.List<ExchangePfMailboxModel>("PfMailbox").Where(p => p.ServerRoleId == serverRoleId).ToList();
            // IsAssigned is worked out on each request from AssignedUserIds; a null list means the
            // mailbox is not assigned.
            mailboxes.ForEach(p => p.IsAssigned = p.AssignedUserIds != null && p.AssignedUserIds.Contains(userId));
            // An unknown user is shown with an empty name.
            return new ExchangePfMailboxesModel { UserId = userId, ServerRoleId = serverRoleId, UserName = user == null ? "" : (string)user["UserName"], PfMailboxes = mailboxes };
        }

        public ActionResult AssignPfMailbox2(int userId, int serverRoleId)
        {
            return PartialView(PfMailboxes(userId, serverRoleId));
        }

        /// <summary>Assigns the user the checked public folder mailboxes of the server, and no others.</summary>
        [HttpPost]
        public ActionResult AssignPfMailbox(int userId, int serverRoleId)
        {
            // The checked names arrive as one comma-joined form value; with none checked, the
            // split gives a single empty string, so every named mailbox is unassigned.
            var chosen = (Request.Form["PfMailboxes[]"] ?? "").Split(',');
            foreach (var pf in BackendStore.List<ExchangePfMailboxModel>("PfMailbox").Where(p => p.ServerRoleId == serverRoleId))
            {
                var users = pf.AssignedUserIds ?? new List<int>();
                // Removing before adding means a checked mailbox that already holds the user gains
                // no second entry: user 9 checked on A only ends in A's list and out of B's.
                users.Remove(userId);
                if (chosen.Contains(pf.PfMailboxName))
                {
                    users.Add(userId);
                }
                pf.AssignedUserIds = users;
                // Every public folder mailbox of the server is saved, whether it changed or not.
                BackendStore.Save("PfMailbox", pf);
            }
            return PartialView("AssignPfMailbox2", PfMailboxes(userId, serverRoleId));
        }
    }
}
