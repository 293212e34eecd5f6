/*
 * The filter of one dynamic list. IsAllRecipients and five include flags choose which kinds of
 * recipient count, and string rules on company, department, state or province and sixteen custom
 * attributes narrow the set. Every member is a plain property with no checks, so any mix of flags
 * and rules can be posted and stored.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>Which recipients a dynamic distribution list takes in, and the attribute rules they must match.</summary>
    public class ExchangeDynamicListRulesModel : TemplateModel
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public int ServerRoleId { get; set; }
        /// <summary>
        /// Stored separately from the five include flags below, and nothing here clears or sets
        /// them when this flag changes.
        /// </summary>
        public bool IsAllRecipients { get; set; }
        public bool IncludeUsersWithExgMailboxes { get; set; }
        public bool IncludeUserWithExternalMailboxes { get; set; }
        public bool IncludeResourceMailboxes { get; set; }
        public bool IncludeMailContactWithExternalEmailAddresses { get; set; }
        public bool IncludeMailEnabledGroups { get; set; }
        /// <summary>
        /// Each rule is a free string that is null when not posted, and this class neither trims
        /// nor validates it.
        /// </summary>
        public string RuleCompany { get; set; }
        public string RuleDepartment { get; set; }
        public string RuleStateOrProvince { get; set; }
        /// <summary>
        /// This unnumbered rule is followed by RuleCustomAttribute1 through RuleCustomAttribute15,
        /// giving sixteen attribute rules in all.
        /// </summary>
        public string RuleCustomAttribute { get; set; }
        public string RuleCustomAttribute1 { get; set; }
        public string RuleCustomAttribute2 { get; set; }
        public string RuleCustomAttribute3 { get; set; }
        public string RuleCustomAttribute4 { get; set; }
        public string RuleCustomAttribute5 { get; set; }
        public string RuleCustomAttribute6 { get; set; }
        public string RuleCustomAttribute7 { get; set; }
        public string RuleCustomAttribute8 { get; set; }
        public string RuleCustomAttribute9 { get; set; }
        public string RuleCustomAttribute10 { get; set; }
        public string RuleCustomAttribute11 { get; set; }
        public string RuleCustomAttribute12 { get; set; }
        public string RuleCustomAttribute13 { get; set; }
        public string RuleCustomAttribute14 { get; set; }
        public string RuleCustomAttribute15 { get; set; }
    }
}
