/*
 * Builds panel inputs: a label that shows a value as encoded text, and text boxes that carry a
 * keypress filter. The two NumberTextBox methods share AddNumberAttributes, so both get the same
 * class merge and key handler.
 */
using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace BRARENEX.Web.Common.Helpers
{
    /// <summary>Form controls of the panel: a read-only value label and number-only text boxes.</summary>
    public static class InputMaskHelper
    {
        public static MvcHtmlString DisplayLabel(this HtmlHelper html, object value, string cssClass = "")
        {
            var tag = new TagBuilder("label");
            tag.AddCssClass(("control-label display-label " + cssClass).Trim());
            // SetInnerText HTML-encodes the value; a null value gives an empty label.
            tag.SetInnerText(Convert.ToString(value));
            return MvcHtmlString.Create(tag.ToString());
        }

        /// <summary>
        /// Not declared with this, so it is called as InputMaskHelper.NumberTextBoxFor(Html, ...)
        /// rather than as an extension method.
        /// </summary>
        public static MvcHtmlString NumberTextBoxFor<TModel, TProperty>(HtmlHelper<TModel> html, Expression<Func<TModel, TProperty>> expression, string cssClass, object htmlAttributes = null)
        {
            var attributes = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
            AddNumberAttributes(attributes, cssClass);
            return html.TextBoxFor(expression, attributes);
        }

        public static MvcHtmlString NumberTextBox(HtmlHelper html, string name, string value, string cssClass = "")
        {
            var attributes = new System.Web.Routing.RouteValueDictionary();
            AddNumberAttributes(attributes, cssClass);
            return html.TextBox(name, value, attributes);
        }

        private static void AddNumberAttributes(System.Collections.Generic.IDictionary<string, object> attributes, string cssClass)
        {
            // The classes are merged in order: "form-control", then cssClass, then any caller
            // class. For example, cssClass "amount" with htmlAttributes class "wide" gives
            // "form-control amount wide". Trim drops the edges left by empty parts.
            attributes["class"] = ("form-control " + cssClass + " " + Convert.ToString(attributes.ContainsKey("class") ? attributes["class"] : "")).Trim();
            // Only digits, one decimal point and a leading minus may be typed.
            attributes["onkeypress"] = "return /[0-9.\\-]/.test(String.fromCharCode(event.which || event.keyCode));";
        }
    }
}
