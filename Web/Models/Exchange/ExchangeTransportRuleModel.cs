/*
 * Carries one transport rule of an organization with its condition and action lists. No
 * constructor creates these lists, so they stay null until something assigns them.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeTransportRuleModel
    {
        public int TransportRuleId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public int ServerRoleId { get; set; }
        public string TransportRuleName { get; set; }
        public bool IsDisabled { get; set; }
        public List<ExchangeTransRuleConditionsModel> Conditions { get; set; }
        public List<ExchangeTransRuleActionsModel> Actions { get; set; }

        public string TransportRuleStatus
        {
            // Returns plain text without markup: IsDisabled true gives Disabled, and anything else
            // gives Enabled.
            get { return IsDisabled ? "Disabled" : "Enabled"; }
        }
    }
}
