/*
 * Extends SkypePolicyModel with voice policy switches for forwarding, delegation, transfer, park,
 * simultaneous ring, team call, PSTN rerouting, bandwidth override, call tracing and busy options.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Skype
{
    public class VoicePolicyModel : SkypePolicyModel
    {
        public bool AllowCallForwarding { get; set; }
        public bool EnableDelegation { get; set; }
        public bool EnableCallTransfer { get; set; }
        public bool EnableCallPark { get; set; }
        public bool AllowSimulRing { get; set; }
        public bool EnableTeamCall { get; set; }
        public bool AllowPSTNReRouting { get; set; }
        public bool EnableBWPolicyOverride { get; set; }
        public bool EnableMaliciousCallTracing { get; set; }
        public bool EnableBusyOptions { get; set; }
        public string CallForwardingSimulRingUsageType { get; set; }
        /// <summary>
        /// PstnUsages and CustomPstnUsages are separate string lists, and nothing here merges them.
        /// </summary>
        public List<string> PstnUsages { get; set; }
        public List<string> CustomPstnUsages { get; set; }
    }
}
