/*
 * Carries a Skype user for lists and edits: ids, names, SIP address, line URI, flags, telephony
 * option, pools, application services and policy profile. Two read-only properties render status
 * badges as HTML.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    /// <summary>A Skype user of an organization (the backend's "SkypeUser" record): profile, policies and call forwarding.</summary>
    public class SkypeUserModel : TemplateModel
    {
        public int SkypeUserId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public int ServerRoleId { get; set; }
        public string SkypeUserName { get; set; }
        public string DisplayName { get; set; }
        public string SIPAddress { get; set; }
        public string LineURI { get; set; }
        public bool IsDisabled { get; set; }
        public bool IsAccessDenied { get; set; }
        /// <summary>"audiovideo" or "enterprisevoice".</summary>
        public string TelephonyOption { get; set; }
        /// <summary>
        /// Returns fixed HTML with no user text: a danger label when IsDisabled, otherwise a
        /// primary one.
        /// </summary>
        public string Status { get { return IsDisabled ? "<span class=\"label label-danger\">Disabled</span>" : "<span class=\"label label-primary\">Enabled</span>"; } }
        /// <summary>
        /// Only the exact, case-sensitive "enterprisevoice" gives Enabled. "audiovideo", null or
        /// any other value gives Disabled with a plain label class.
        /// </summary>
        public string EnterpriseUserStatus { get { return TelephonyOption == "enterprisevoice" ? "<span class=\"label label-primary\">Enabled</span>" : "<span class=\"label\">Disabled</span>"; } }
        public List<string> Pools { get; set; }
        public List<string> ApplicationServices { get; set; }
        public int SkypePolicyProfileId { get; set; }
    }
}
