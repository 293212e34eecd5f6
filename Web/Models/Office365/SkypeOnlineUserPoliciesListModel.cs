/*
 * Groups the Skype Online policy choices for one O365 user, one SkypeOnlinePoliciesModel for each
 * of eight kinds, together with the user's id, name and organization. Each policy property is null
 * until something assigns it.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>The Skype Online policies a user's settings form offers, by kind.</summary>
    public class SkypeOnlineUserPoliciesListModel : TemplateModel
    {
        public int O365UserId { get; set; }
        public string O365UserName { get; set; }
        public int OrganizationId { get; set; }
        public SkypeOnlinePoliciesModel ConferencingPolicies { get; set; }
        public SkypeOnlinePoliciesModel ExternalAccessPolicies { get; set; }
        public SkypeOnlinePoliciesModel MobilityPolicies { get; set; }
        public SkypeOnlinePoliciesModel ClientPolicies { get; set; }
        public SkypeOnlinePoliciesModel VoicePolicies { get; set; }
        public SkypeOnlinePoliciesModel DialPlanPolicies { get; set; }
        public SkypeOnlinePoliciesModel BroadcastMeetingPolicies { get; set; }
        public SkypeOnlinePoliciesModel OnlineDialOutPolicies { get; set; }
    }
}
