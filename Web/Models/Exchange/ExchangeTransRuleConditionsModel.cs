/*
 * Has the same shape as the rule action model, plus an IsException flag so the same type can also
 * describe exceptions.
 */
namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeTransRuleConditionsModel
    {
        public int TransRuleConditionId { get; set; }
        public int ParentConditionId { get; set; }
        public string DisplayName { get; set; }
        public string Value { get; set; }
        public bool IsAdded { get; set; }
        public bool IsException { get; set; }
    }
}
