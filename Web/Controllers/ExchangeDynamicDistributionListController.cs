/*
 * Stores dynamic distribution lists in the backend as "ExchangeDistributionList" records and
 * serves the dialogs that create a list and edit its membership rules, its advanced properties and
 * its send-as list. Every edit action loads the record through List, which fills in a missing
 * Rules or AdvProp and copies the list's id, organization, server role, display name and resource
 * id into them, so each partial view gets a complete sub-model. A POST edit merges the posted part
 * into that record, saves the whole record, then reloads it through List so the view shows what
 * was stored.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class ExchangeDynamicDistributionListController : Controller
    {
        private const string Type = "ExchangeDistributionList";
        /// <summary>
        /// Written into Type on every list this controller creates.
        /// </summary>
        public const string DynamicType = "dynamicdistribution";

        /// <summary>
        /// Loads list id, or an unsaved model carrying only that Id when none is stored; a missing
        /// Rules defaults to matching all recipients. The copies below run on every load, so the
        /// sub-models' ids and shared fields always follow the parent record rather than whatever
        /// was saved inside them.
        /// </summary>
        internal static ExchangeDynamicListModel List(int id)
        {
            var list = BackendStore.Get<ExchangeDynamicListModel>(Type, id) ?? new ExchangeDynamicListModel { Id = id };
            list.Rules = list.Rules ?? new ExchangeDynamicListRulesModel { IsAllRecipients = true };
            list.AdvProp = list.AdvProp ?? new ExchangeDynamicListAdvPropModel();
            list.Rules.Id = list.AdvProp.Id = id;
            list.Rules.OrganizationId = list.AdvProp.OrganizationId = list.OrganizationId;
            list.Rules.ServerRoleId = list.AdvProp.ServerRoleId = list.ServerRoleId;
            list.AdvProp.DisplayName = list.DisplayName;
            list.AdvProp.CResourceId = list.CResourceId;
            return list;
        }

        public ActionResult AddDynamicDistributionList(int organizationId = 0)
        {
            // Uses the server role of the first mailbox found in the organization; with no
            // mailbox, FirstOrDefault yields the default value.
            var serverRoleId = BackendStore.List<ExgMailboxModel>("Mailbox").Where(m => m.OrganizationId == organizationId).Select(m => m.ServerRoleId).FirstOrDefault();
            return PartialView(new ExchangeDynamicListModel
            {
                OrganizationId = organizationId,
                OrganizationName = ExchangeRecords.OrganizationName(organizationId),
                ServerRoleId = serverRoleId,
                Rules = new ExchangeDynamicListRulesModel { IsAllRecipients = true },
                AdvProp = new ExchangeDynamicListAdvPropModel { InComingMessageSizeLimit = -1 }
            });
        }

        [HttpPost]
        public ActionResult AddDynamicDistributionList(ExchangeDynamicListModel list)
        {
            if (string.IsNullOrWhiteSpace(list.DisplayName))
            {
                ModelState.AddModelError("DisplayName", "DisplayName is required");
            }
            // The address and the domain are entered separately; both are needed because they are
            // joined when the list is saved.
            if (string.IsNullOrWhiteSpace(list.EmailAddress) || string.IsNullOrWhiteSpace(list.MailDomainName))
            {
                ModelState.AddModelError("EmailAddress", "EmailAddress is required");
            }
            if (ModelState.IsValid)
            {
                // Discards any posted id; the id used afterwards is the one Save returns.
                list.Id = 0;
                list.Type = DynamicType;
                list.EmailAddress = list.EmailAddress + "@" + list.MailDomainName;
                // The list is saved first so that its returned id can key the single-entry
                // "DistributionList.Administrators" recipient list holding RecipientName.
                ExchangeRecords.SaveRecipients("DistributionList.Administrators", BackendStore.Save(Type, list).Id, new[] { list.RecipientName });
                return Json(new { ErrorDescription = "" });
            }
            // On a validation failure the form is rendered again: OrganizationName is looked up
            // from OrganizationId and null sub-models are replaced so the partial view has
            // something to bind.
            list.OrganizationName = ExchangeRecords.OrganizationName(list.OrganizationId);
            list.Rules = list.Rules ?? new ExchangeDynamicListRulesModel();
            list.AdvProp = list.AdvProp ?? new ExchangeDynamicListAdvPropModel();
            return PartialView(list);
        }

        public ActionResult EditDynamicDistributionListMember(int dlid)
        {
            return PartialView(List(dlid).Rules);
        }

        [HttpPost]
        public ActionResult EditDynamicDistributionListMember(ExchangeDynamicListRulesModel rules)
        {
            // Loads the stored list so that only Rules is replaced and every other field keeps its
            // stored value.
            var list = List(rules.Id);
            list.Rules = rules;
            BackendStore.Save(Type, list);
            return PartialView(List(rules.Id).Rules);
        }

        /// <summary>Clears one attribute rule (e.g. "RuleCompany") of the list.</summary>
        [HttpPost]
        public ActionResult RemoveDynamicDlRule(int id, string ruleName)
        {
            var list = List(id);
            // Serializes Rules to a JObject so that a property can be cleared by its name given as
            // a string.
            var rules = JObject.FromObject(list.Rules);
            // Rejects an empty name or one that is not a property of the serialized rules.
            if (string.IsNullOrEmpty(ruleName) || rules[ruleName] == null)
            {
                return Json(new { ErrorDescription = "Unknown rule" });
            }
            // Stores a JSON null, which ToObject reads back as null or the property's default.
            rules[ruleName] = null;
            list.Rules = rules.ToObject<ExchangeDynamicListRulesModel>();
            BackendStore.Save(Type, list);
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult EditDynamicDlAdvanceProperties(int dlid)
        {
            return PartialView(List(dlid).AdvProp);
        }

        [HttpPost]
        public ActionResult EditDynamicDlAdvanceProperties(ExchangeDynamicListAdvPropModel properties, string reportToManager = null, string reportToOriginator = null)
        {
            var list = List(properties.Id);
            // Each option is turned on by the mere presence of its posted value. When both are
            // present, only the manager option is set, so the two flags are never both true.
            properties.ReportToManagerEnabled = reportToManager != null;
            properties.ReportToOriginatorEnabled = reportToManager == null && reportToOriginator != null;
            if (string.IsNullOrWhiteSpace(properties.DisplayName))
            {
                ModelState.AddModelError("DisplayName", "DisplayName is required");
                // Returns the posted properties without saving anything.
                return PartialView(properties);
            }
            // The display name and resource id live on the parent record, and List copies them
            // back into AdvProp on every load, so they must be written here or the edit would be
            // lost.
            list.DisplayName = properties.DisplayName;
            list.CResourceId = properties.CResourceId;
            list.AdvProp = properties;
            BackendStore.Save(Type, list);
            return PartialView(List(properties.Id).AdvProp);
        }

        public ActionResult DynamicDlSendAsPermission(int dlid)
        {
            return PartialView(new ExchangeDistributionListSendOnBehalfModel { ExchangeDistributionListId = dlid, ExchangeRecipients = ExchangeRecords.Recipients("DistributionList.SendAs", dlid) });
        }

        /// <summary>The organization's organizational units ("OrganizationOu" records), for the OU picker.</summary>
        public ActionResult GetChildOus(int organizationId)
        {
            // A record without a numeric OrganizationId casts to null and never matches.
            var ous = BackendStore.List<JObject>("OrganizationOu").Where(o => (int?)o["OrganizationId"] == organizationId).Select(o => (string)o["Path"]);
            return Json(ous, JsonRequestBehavior.AllowGet);
        }
    }
}
