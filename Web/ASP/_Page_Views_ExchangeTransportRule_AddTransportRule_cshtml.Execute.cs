/*
 * Execute writes a post form aimed at the AddTransportRule action, with hidden ids and a name box,
 * then hands three filtered lists to WriteItems. WriteItems gives each entry indexed field names,
 * so that MVC model binding can rebuild the Conditions and Actions collections from the posted
 * form.
 */
namespace ASP
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Exchange;

    /// <summary>The body of the add/edit transport rule form: the rule's name and its top-level conditions, exceptions and actions.</summary>
    public partial class _Page_Views_ExchangeTransportRule_AddTransportRule_cshtml
    {
        public override void Execute()
        {
            // Null lists become empty ones, so the filters below render empty fieldsets instead of
            // throwing.
            var conditions = Model.Conditions ?? new List<ExchangeTransRuleConditionsModel>();
            var actions = Model.Actions ?? new List<ExchangeTransRuleActionsModel>();
            WriteLiteral("<form id=\"frmTransportRule\" method=\"post\" action=\"" + Url.Action("AddTransportRule", "ExchangeTransportRule") + "\">");
            Write(Html.HiddenFor(m => m.TransportRuleId));
            Write(Html.HiddenFor(m => m.OrganizationId));
            WriteLiteral("<label>" + Localizer.T(Html, "add-TransportRule", "RuleName") + "</label> ");
            Write(Html.TextBoxFor(m => m.TransportRuleName, new { @class = "form-control" }));
            WriteItems("Conditions", Localizer.T(Html, "add-TransportRule", "Conditions"), conditions.Where(c => IsTopLevelCondition(c) && !c.IsException).Select(c => new object[] { c.TransRuleConditionId, c.DisplayName, c.Value, c.IsAdded }), "TransRuleConditionId");
            // Exceptions post under the same "Conditions" prefix as conditions, so both bind into
            // one collection keyed by condition id.
            WriteItems("Conditions", Localizer.T(Html, "add-TransportRule", "Exceptions"), conditions.Where(IsTopLevelException).Select(c => new object[] { c.TransRuleConditionId, c.DisplayName, c.Value, c.IsAdded }), "TransRuleConditionId");
            WriteItems("Actions", Localizer.T(Html, "add-TransportRule", "Actions"), actions.Where(IsTopLevelAction).Select(a => new object[] { a.TransRuleActionId, a.DisplayName, a.Value, a.IsAdded }), "TransRuleActionId");
            WriteLiteral("<button type=\"submit\" class=\"btn btn-primary btn-xs\">" + Localizer.T(Html, "add-TransportRule", "Save") + "</button></form>");
        }

        /// <summary>
        /// Each item is an array of id, display text, value and added flag; item[3] is cast to
        /// bool, so a null or non-bool flag throws.
        /// </summary>
        private void WriteItems(string list, string title, IEnumerable<object[]> items, string key)
        {
            WriteLiteral("<fieldset><legend>" + title + "</legend>");
            foreach (var item in items)
            {
                // For example, list "Actions" and id 7 give the prefix "Actions[7].", so the
                // fields are Actions[7].TransRuleActionId, Actions[7].IsAdded and
                // Actions[7].Value.
                var name = list + "[" + item[0] + "].";
                // The ".Index" field lets the binder accept ids that are not contiguous from zero
                // as collection indexes.
                WriteLiteral("<div><input type=\"hidden\" name=\"" + list + ".Index\" value=\"" + item[0] + "\" />");
                WriteLiteral("<input type=\"hidden\" name=\"" + name + key + "\" value=\"" + item[0] + "\" />");
                // An unchecked box posts nothing, so IsAdded keeps its default on binding.
                WriteLiteral("<label><input type=\"checkbox\" name=\"" + name + "IsAdded\" value=\"true\"" + ((bool)item[3] ? " checked" : "") + " /> ");
                Write(item[1]);
                WriteLiteral("</label> <input type=\"text\" name=\"" + name + "Value\" value=\"" + Html.Encode(item[2]) + "\" /></div>");
            }
            WriteLiteral("</fieldset>");
        }
    }
}
