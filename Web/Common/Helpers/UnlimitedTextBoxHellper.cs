/*
 * Renders a bound text box plus an "Unlimited" checkbox in one wrapper; the stored value -1 stands
 * for unlimited.
 */
using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace BRARENEX.Web.Common.Helpers
{
    /// <summary>A number box with an "Unlimited" check; unlimited is posted as -1.</summary>
    public static class UnlimitedTextBoxHellper
    {
        public static MvcHtmlString UnlimitedTextBoxFor<TModel, TProperty>(this HtmlHelper<TModel> html, Expression<Func<TModel, TProperty>> expression, bool disabled = false, object htmlAttributes = null)
        {
            // The current model value is compared as a string, so only a value that prints as
            // exactly "-1" counts as unlimited.
            var value = Convert.ToString(ModelMetadata.FromLambdaExpression(expression, html.ViewData).Model);
            var unlimited = value == "-1";
            var attributes = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
            attributes["class"] = "form-control unlimited-value";
            // readonly rather than disabled keeps the -1 in the posted form, because disabled
            // inputs are not submitted.
            if (unlimited) attributes["readonly"] = "readonly";
            if (disabled) attributes["disabled"] = "disabled";
            // The inline script finds its text box through the wrapper div's class, so the wrapper
            // built below must stay. Checking writes -1 and locks the box; unchecking clears it
            // and unlocks it.
            var check = "<label class=\"checkbox-inline\"><input type=\"checkbox\"" + (unlimited ? " checked" : "") + (disabled ? " disabled" : "")
                + " onclick=\"var t=$(this).closest('.unlimited-textbox').find('.unlimited-value');t.val(this.checked?-1:'').prop('readonly',this.checked);\" /> "
                + Localizer.T(html, "add-exgmailbox", "Unlimited") + "</label>";
            return MvcHtmlString.Create("<div class=\"unlimited-textbox\">" + html.TextBoxFor(expression, attributes) + check + "</div>");
        }
    }
}
