/*
 * Feeds the form that edits a Skype user's policies with the user, server role and organization
 * ids, the telephony option, the policy types offered, the chosen type and profile, and one option
 * list for each policy kind.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    /// <summary>The policies of a Skype user: a policy profile, or one policy of each kind.</summary>
    public class EditSkypeUserModel : TemplateModel
    {
        public int SkypeUserId { get; set; }
        public int ServerRoleId { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// This is a free string here; SkypeUserModel compares the same option with
        /// "enterprisevoice".
        /// </summary>
        public string TelephonyOption { get; set; }
        public List<SkypePolicyTypeModel> PolicyTypes { get; set; }
        public string SkypePolicyType { get; set; }
        /// <summary>
        /// SkypePolicyProfileId and ProfileName describe the chosen profile, while the per-kind
        /// lists below serve choosing one policy of each kind.
        /// </summary>
        public int SkypePolicyProfileId { get; set; }
        public string ProfileName { get; set; }
        /// <summary>
        /// Each list from here on holds the SkypePolicyOptionModel choices of one policy kind,
        /// eleven kinds from dial-in through persistent chat.
        /// </summary>
        public List<SkypePolicyOptionModel> DialInPolicies { get; set; }
        public List<SkypePolicyOptionModel> VoicePolicies { get; set; }
        public List<SkypePolicyOptionModel> MobilityPolicies { get; set; }
        public List<SkypePolicyOptionModel> ConferencingPolicies { get; set; }
        public List<SkypePolicyOptionModel> ClientPolicies { get; set; }
        public List<SkypePolicyOptionModel> ClientVersionPolicies { get; set; }
        public List<SkypePolicyOptionModel> LocationPolicies { get; set; }
        public List<SkypePolicyOptionModel> ArchivingPolicies { get; set; }
        public List<SkypePolicyOptionModel> ExternalAccessPolicies { get; set; }
        public List<SkypePolicyOptionModel> PinPolicies { get; set; }
        public List<SkypePolicyOptionModel> PersistentChatPolicies { get; set; }
    }
}
