/*
 * Describes one transport rule action as a display name and a value, with the id of a parent
 * action and an IsAdded flag.
 */
namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeTransRuleActionsModel
    {
        public int TransRuleActionId { get; set; }
        public int ParentActionId { get; set; }
        public string DisplayName { get; set; }
        public string Value { get; set; }
        public bool IsAdded { get; set; }
    }
}
