/*
 * Carries an Office 365 user between the views and the backend: identity and password fields,
 * usage location, a mailbox link, provisioning and access flags, and licence data in several
 * forms. None of the collections has an initializer, so each one is null until a mapper or the
 * binder fills it.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>An Office 365 user (record "O365User") and the add/update form of one; UserSubscriptions holds the ids of its licences.</summary>
    public class Office365UserModel : TemplateModel
    {
        public int O365UserId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public bool IsUpdate { get; set; }
        public string DisplayName { get; set; }
        public string UserName { get; set; }
        public string MailDomainName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// This is a plain string with no Compare attribute, so nothing in this model checks that
        /// it matches Password.
        /// </summary>
        public string ConfirmPassword { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string UsageLocation { get; set; }
        public bool IsUsageLocationUpdated { get; set; }
        public int MailboxId { get; set; }
        public bool IsProvisioningEnabled { get; set; }
        public bool IsAccessDenied { get; set; }
        /// <summary>
        /// UserSubscriptions holds only subscription ids, while SelectedSubscriptions below holds
        /// full subscription models. They are separate lists, and the model does not keep them in
        /// step.
        /// </summary>
        public List<int> UserSubscriptions { get; set; }
        public List<string> ServicePlansToDisable { get; set; }
        public Dictionary<string, string> SkypePolicies { get; set; }
        public List<O365SubscriptionModel> SelectedSubscriptions { get; set; }
    }
}
