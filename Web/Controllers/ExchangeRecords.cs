using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Records the Exchange screens share: organization names and the recipient lists of mailboxes and groups.</summary>
    public static class ExchangeRecords
    {
        private const string RecipientType = "ExchangeRecipient";

        public static string OrganizationName(int organizationId)
        {
            var organization = BackendStore.Get<JObject>("Organization", organizationId);
            return organization == null ? "" : (string)organization["OrganizationName"];
        }

        public static List<RecipientModel> Recipients(string listName, int parentId)
        {
            return BackendStore.List<RecipientModel>(RecipientType).Where(r => r.ParentId == parentId && r.ListName == listName).ToList();
        }

        /// <summary>A recipient list widget whose form posts the list back to controller/action with the owner's id as idName.</summary>
        public static RecipientListModel RecipientList(string controller, string action, string idName, int id, int organizationId, string listName)
        {
            return new RecipientListModel { Controller = controller, Action = action, IdName = idName, Id = id, OrganizationId = organizationId, ExchangeRecipients = Recipients(listName, id) };
        }

        /// <summary>Replaces the list with the posted addresses, or names its entries showed, each address once; a known mailbox (by address or name) gives its display name.</summary>
        public static void SaveRecipients(string listName, int parentId, IEnumerable<string> addresses)
        {
            var olds = Recipients(listName, parentId);
            foreach (var old in olds)
            {
                BackendStore.Delete(RecipientType, old.ExchangeRecipientId);
            }
            var mailboxes = BackendStore.List<ExgMailboxModel>("Mailbox");
            var saved = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var address in (addresses ?? new string[0]).Where(a => !string.IsNullOrWhiteSpace(a)))
            {
                var kept = olds.FirstOrDefault(o => string.Equals(o.DisplayName, address, StringComparison.OrdinalIgnoreCase));
                var wanted = kept != null ? kept.EmailAddress : address;
                var known = mailboxes.FirstOrDefault(m => string.Equals(m.EmailAddress, wanted, StringComparison.OrdinalIgnoreCase) || string.Equals(m.DisplayName, address, StringComparison.OrdinalIgnoreCase));
                var emailAddress = known != null ? known.EmailAddress : wanted;
                if (!saved.Add(emailAddress ?? ""))
                {
                    continue;
                }
                BackendStore.Save(RecipientType, new RecipientModel
                {
                    ParentId = parentId,
                    ListName = listName,
                    DisplayName = known != null ? known.DisplayName : kept != null ? kept.DisplayName : address,
                    EmailAddress = emailAddress
                });
            }
        }
    }
}
