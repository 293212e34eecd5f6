using System.Linq;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    /// <summary>What the mailbox and resource mailbox dashboards' widget views (Shared/MailboxProperties, ExgMailbox/EditUserMailboxMembership) read besides their model.</summary>
    internal static class MailboxWidgets
    {
        public static readonly string[] GeneralFields = { "DisplayName", "FirstName", "LastName" };
        public static readonly string[] AdvancedFields = { "MailboxSize", "MaxIncomingMsgSize", "MaxOutgoingMsgSize", "MaximumRecipients", "WarnAt", "ProhibitSend" };
        public static readonly string[] EmailAddressFields = { "EmailAddresses" };
        public static readonly string[] PolicyFields = { "AutomateProcessing", "AllowConflicts", "BookingWindowInDays", "MaximumDurationInMinutes" };

        /// <summary>The mailbox fields the form edits and the action that saves them.</summary>
        public static void Fields(ViewDataDictionary viewData, string controller, string saveAction, params string[] fields)
        {
            viewData["SaveController"] = controller;
            viewData["SaveAction"] = saveAction;
            viewData["Fields"] = fields;
        }

        /// <summary>Copies the fields a form edits onto the mailbox's stored record and saves it, keeping its other fields (the statistics box reads them).</summary>
        public static void Save(ExgMailboxModel mailbox, params string[] fields)
        {
            var edited = JObject.FromObject(mailbox);
            RecordUpdate.Of("Mailbox", mailbox.MailboxId, new JObject(fields.Select(f => edited.Property(f)).Where(p => p != null)));
        }

        /// <summary>The mailbox, where its organization is the signed-in owner's or one of its users'; else null.</summary>
        public static ExgMailboxModel Mine(int mailboxId)
        {
            var mailbox = BackendStore.Get<ExgMailboxModel>("Mailbox", mailboxId);
            return mailbox != null && OwnerScope.Organization(mailbox.OrganizationId) != null ? mailbox : null;
        }

        /// <summary>What the archive settings view reads: the mailbox, its organization, and whether it has its archive already.</summary>
        public static void Archive(ViewDataDictionary viewData, int mailboxId)
        {
            var mailbox = BackendStore.Get<ExgMailboxModel>("Mailbox", mailboxId);
            viewData["MailboxId"] = mailboxId;
            viewData["OrganizationId"] = mailbox == null ? 0 : mailbox.OrganizationId;
            viewData["HideAdd"] = BackendStore.Get<ArchiveMailboxModel>("ArchiveMailbox", mailboxId) != null;
        }

        /// <summary>Saves where the mailbox forwards its mail (the forwarding form posts to the controller that rendered it).</summary>
        public static void SaveForwarding(ModelStateDictionary modelState, int mailboxId, bool enableForwardAddress, bool deliverAndForwardEnable, string recipientName)
        {
            if (enableForwardAddress && string.IsNullOrWhiteSpace(recipientName))
            {
                modelState.AddModelError("RecipientName", "The forwarding address is required");
            }
            else
            {
                var mailbox = BackendStore.Get<ExgMailboxModel>("Mailbox", mailboxId) ?? new ExgMailboxModel { MailboxId = mailboxId };
                mailbox.EnableForwardAddress = enableForwardAddress;
                mailbox.DeliverAndForwardEnable = enableForwardAddress && deliverAndForwardEnable;
                mailbox.ForwardingAddress = enableForwardAddress ? recipientName : null;
                Save(mailbox, "EnableForwardAddress", "DeliverAndForwardEnable", "ForwardingAddress");
            }
        }

        /// <summary>The distribution lists whose members (their "DistributionList.Members" lists) hold the mailbox, and the organization's lists to choose from.</summary>
        public static UserMailboxRecipientsModel Membership(ViewDataDictionary viewData, int mailboxId)
        {
            var mailbox = BackendStore.Get<ExgMailboxModel>("Mailbox", mailboxId) ?? new ExgMailboxModel { MailboxId = mailboxId };
            var lists = BackendStore.List<ExchangeDistributionListModel>("ExchangeDistributionList").Where(l => l.OrganizationId == mailbox.OrganizationId).ToList();
            viewData["DistributionLists"] = lists;
            var memberOf = lists.Where(l => IsMember(l, mailbox)).Select(l => new RecipientModel { DisplayName = l.DisplayName, EmailAddress = l.EmailAddress }).ToList();
            return new UserMailboxRecipientsModel { MailboxId = mailboxId, OrganizationMSOLId = mailbox.OrganizationMSOLId, ExchangeRecipients = memberOf };
        }

        private static bool IsMember(ExchangeDistributionListModel list, ExgMailboxModel mailbox)
        {
            return ExchangeRecords.Recipients("DistributionList.Members", list.ExchangeDistributionListId).Any(r => string.Equals(r.EmailAddress, mailbox.EmailAddress, System.StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Adds the mailbox to the members of the chosen lists (by address) and takes it out of the organization's other lists.</summary>
        public static void SaveMembership(int mailboxId, string[] listAddresses)
        {
            var mailbox = BackendStore.Get<ExgMailboxModel>("Mailbox", mailboxId) ?? new ExgMailboxModel { MailboxId = mailboxId };
            foreach (var list in BackendStore.List<ExchangeDistributionListModel>("ExchangeDistributionList").Where(l => l.OrganizationId == mailbox.OrganizationId))
            {
                var chosen = (listAddresses ?? new string[0]).Contains(list.EmailAddress);
                if (chosen != IsMember(list, mailbox))
                {
                    var members = ExchangeRecords.Recipients("DistributionList.Members", list.ExchangeDistributionListId).Select(r => r.EmailAddress).Where(a => !string.Equals(a, mailbox.EmailAddress, System.StringComparison.OrdinalIgnoreCase)).ToList();
                    if (chosen)
                    {
                        members.Add(mailbox.EmailAddress);
                    }
                    ExchangeRecords.SaveRecipients("DistributionList.Members", list.ExchangeDistributionListId, members);
                }
            }
        }

        /// <summary>A list of the organization's mailboxes that the mailbox grants something (Shared/RecipientList); controller/action save it.</summary>
        public static RecipientListModel Recipients(string controller, string action, string listName, int mailboxId)
        {
            var mailbox = BackendStore.Get<ExgMailboxModel>("Mailbox", mailboxId);
            return ExchangeRecords.RecipientList(controller, action, "mailboxId", mailboxId, mailbox == null ? 0 : mailbox.OrganizationId, listName);
        }
    }
}
