/*
 * Supplies the predicates the add-transport-rule page uses to pick condition, action and exception
 * items out of flat lists. Static tests select top-level items, where a parent id of 0 marks "no
 * parent", or items flagged as added. Each nested filter class holds one item in a field and
 * compares other items' ids against it. This lets a tree be walked one level at a time: find
 * roots, then children of each root, or the parent of a given item.
 */
namespace ASP {
    using System.Data.SqlTypes;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web.Models.Exchange;
    
    public partial class _Page_Views_ExchangeTransportRule_AddTransportRule_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeTransportRuleModel> {
        /// <summary>
        /// A parent id of 0 marks a root item. Exceptions with parent 0 pass too, because
        /// IsException is not checked here (compare IsTopLevelException).
        /// </summary>
        private static bool IsTopLevelCondition(BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel c) {
            
            #line 23 "..\..\Views\ExchangeTransportRule\AddTransportRule.cshtml"
            return c.ParentConditionId == 0;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the IsAdded flag unchanged, so it can be passed wherever a condition predicate
        /// is expected.
        /// </summary>
        private static bool IsConditionAdded(BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel condition) {
            
            #line 51 "..\..\Views\ExchangeTransportRule\AddTransportRule.cshtml"
            return condition.IsAdded;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Same test as IsConditionAdded, kept as a separate predicate.
        /// </summary>
        private static bool IsConditionAddedSecond(BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel condition) {
            
            #line 68 "..\..\Views\ExchangeTransportRule\AddTransportRule.cshtml"
            return condition.IsAdded;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Actions use ParentActionId 0 as the root marker, mirroring IsTopLevelCondition.
        /// </summary>
        private static bool IsTopLevelAction(BRARENEX.Web.Models.Exchange.ExchangeTransRuleActionsModel c) {
            
            #line 98 "..\..\Views\ExchangeTransportRule\AddTransportRule.cshtml"
            return c.ParentActionId == 0;
            
            #line default
            #line hidden
        }
        
        private static bool IsActionAdded(BRARENEX.Web.Models.Exchange.ExchangeTransRuleActionsModel condition) {
            
            #line 120 "..\..\Views\ExchangeTransportRule\AddTransportRule.cshtml"
            return condition.IsAdded;
            
            #line default
            #line hidden
        }
        
        private static bool IsActionAddedSecond(BRARENEX.Web.Models.Exchange.ExchangeTransRuleActionsModel condition) {
            
            #line 135 "..\..\Views\ExchangeTransportRule\AddTransportRule.cshtml"
            return condition.IsAdded;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Both checks must hold: a condition with ParentConditionId 0 but IsException false is
        /// rejected.
        /// </summary>
        private static bool IsTopLevelException(BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel c) {
            
            #line 191 "..\..\Views\ExchangeTransportRule\AddTransportRule.cshtml"
            return c.ParentConditionId == 0 && c.IsException;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// IsChild reads the condition field on every call, so the field must hold the item whose
        /// children are wanted before the method is used as a predicate.
        /// </summary>
        private sealed class ChildConditionFilter {
            
            public BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel condition;
            
            public bool IsChild(BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel c) {
                // Example: if condition has TransRuleConditionId 5, an item with ParentConditionId
                // 5 matches and one with ParentConditionId 0 does not.
                return c.ParentConditionId == condition.TransRuleConditionId;
            }
        }
        
        private sealed class ParentConditionFilter {
            
            public BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel condition;
            
            public bool IsParent(BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel c) {
                // Works in the opposite direction to ChildConditionFilter: for a condition whose
                // ParentConditionId is 5, only items with TransRuleConditionId 5 match.
                return c.TransRuleConditionId == condition.ParentConditionId;
            }
        }
        
        private sealed class ChildActionFilter {
            
            public BRARENEX.Web.Models.Exchange.ExchangeTransRuleActionsModel action;
            
            public bool IsChild(BRARENEX.Web.Models.Exchange.ExchangeTransRuleActionsModel c) {
                // Same id comparison as ChildConditionFilter, applied to actions through
                // TransRuleActionId and ParentActionId.
                return c.ParentActionId == action.TransRuleActionId;
            }
        }
        
        private sealed class ParentActionFilter {
            
            public BRARENEX.Web.Models.Exchange.ExchangeTransRuleActionsModel action;
            
            public bool IsParent(BRARENEX.Web.Models.Exchange.ExchangeTransRuleActionsModel c) {
                return c.TransRuleActionId == action.ParentActionId;
            }
        }
        
        private sealed class ChildExceptionFilter {
            
            public BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel exception;
            
            public bool IsChild(BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel c) {
                // Unlike ChildConditionFilter, a matching parent id is not enough; the child must
                // also have IsException set.
                return c.ParentConditionId == exception.TransRuleConditionId && c.IsException;
            }
        }
        
        private sealed class ParentExceptionFilter {
            
            public BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel exception;
            
            public bool IsParent(BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel c) {
                // IsException is not checked, so any condition with the matching id is accepted as
                // the parent.
                return c.TransRuleConditionId == exception.ParentConditionId;
            }
        }
    }
}
#pragma warning restore 1591
