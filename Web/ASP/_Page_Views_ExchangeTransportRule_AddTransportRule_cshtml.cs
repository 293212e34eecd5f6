/*
 * Defines a Razor view page bound to an Exchange transport rule model, holding static true/false
 * tests over rule condition and action models and exposing the running application as a
 * global_asax.
 */
namespace ASP
{
    using BRARENEX.Web.Models.Exchange;
    using System;
    
    public partial class _Page_Views_ExchangeTransportRule_AddTransportRule_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeTransportRuleModel>
    {
        /// <summary>
        /// These condition tests are static, so one value is shared by every instance of the page
        /// across all requests.
        /// </summary>
        private static System.Func<BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel, bool> conditionFilter1;
        private static System.Func<BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel, bool> conditionFilter2;
        private static System.Func<BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel, bool> conditionFilter3;
        /// <summary>
        /// The action tests are shared across instances in the same way as the condition tests.
        /// </summary>
        private static System.Func<BRARENEX.Web.Models.Exchange.ExchangeTransRuleActionsModel, bool> actionFilter1;
        private static System.Func<BRARENEX.Web.Models.Exchange.ExchangeTransRuleActionsModel, bool> actionFilter2;
        private static System.Func<BRARENEX.Web.Models.Exchange.ExchangeTransRuleActionsModel, bool> actionFilter3;
        private static System.Func<BRARENEX.Web.Models.Exchange.ExchangeTransRuleConditionsModel, bool> conditionFilter4;

        public _Page_Views_ExchangeTransportRule_AddTransportRule_cshtml()
        {
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the application instance is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }
    }
}
