using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;

namespace BRARENEX.Web.Common
{
    /// <summary>
    /// A text box for a model property that suggests values from Controller/Action?term=... ; the action answers
    /// a JSON array of strings or of objects with "label" (and "value", "id"). A suggestion chosen raises the form's "autocompleteselect" (ui.item: id, value, label);
    /// a value typed that no suggestion holds raises it without an id (the form's own check of a typed name).
    /// </summary>
    public static class AutocompleteHelper
    {
        public static MvcHtmlString AutocompleteFor<TModel, TProperty>(this HtmlHelper<TModel> html, Expression<Func<TModel, TProperty>> expression, string action, string controller, string formId, string placeholder, string cssClass = "", RouteValueDictionary routeValues = null, string onSelect = "", string customClass = "")
        {
            return Render(html, expression, action, controller, formId, placeholder, (cssClass + " " + customClass).Trim(), routeValues, onSelect, null, null);
        }

        /// <summary>As AutocompleteFor, the suggestions limited to the owner whose id (and name) the form's fields ownerIdFiled/ownerNameFiled hold.</summary>
        public static MvcHtmlString AutocompleteForSpecificOwner<TModel, TProperty>(HtmlHelper<TModel> html, Expression<Func<TModel, TProperty>> expression, string action, string controller, string formId, string placeholder, string cssClass = "", RouteValueDictionary routeValues = null, string onSelect = "", string ownerIdFiled = "", string ownerNameFiled = "")
        {
            return Render(html, expression, action, controller, formId, placeholder, cssClass, routeValues, onSelect, ownerIdFiled, ownerNameFiled);
        }

        private static MvcHtmlString Render<TModel, TProperty>(HtmlHelper<TModel> html, Expression<Func<TModel, TProperty>> expression, string action, string controller, string formId, string placeholder, string cssClass, RouteValueDictionary routeValues, string onSelect, string ownerIdField, string ownerNameField)
        {
            string id = html.ViewData.TemplateInfo.GetFullHtmlFieldId(ExpressionHelper.GetExpressionText(expression));
            string listId = id + "_list";
            string url = new UrlHelper(html.ViewContext.RequestContext).Action(action, controller, routeValues);
            var box = html.TextBoxFor(expression, new { @class = ("form-control " + cssClass).Trim(), placeholder = placeholder, list = listId, autocomplete = "off", data_ac_url = url });
            string owner = "";
            if (!string.IsNullOrEmpty(ownerIdField))
            {
                owner = string.Format("d.ownerId=$('#{0}').val();", HttpUtility.JavaScriptStringEncode(ownerIdField));
                if (!string.IsNullOrEmpty(ownerNameField))
                {
                    owner += string.Format("d.ownerName=$('#{0}').val();", HttpUtility.JavaScriptStringEncode(ownerNameField));
                }
            }
            string script = string.Format(
                "<datalist id=\"{1}\"></datalist><script type=\"text/javascript\">$(function(){{var b=$('{5}#{0}');(b.length?b:$('#{0}')).on('input',function(){{" +
                "var d={{term:$(this).val()}};{3}$.getJSON('{2}',d,function(r){{var l=$('#{1}').empty();$.each(r||[],function(i,o){{" +
                "l.append($('<option/>').attr('value',typeof o==='string'?o:(o.value||o.label)).attr('data-id',o.id||'').text(typeof o==='string'?o:o.label));}});}});}})" +
                ".on('change',function(){{var v=$(this).val(),o=$('#{1} option').filter(function(){{return this.value===v;}});" +
                "if(v){{$(this).trigger('autocompleteselect',[{{item:o.length?{{id:o.attr('data-id'),value:v,label:o.text()}}:{{value:v,label:v}}}}]);}}{4}}});}});</script>",
                id, listId, HttpUtility.JavaScriptStringEncode(url), owner, onSelect ?? "", string.IsNullOrEmpty(formId) ? "" : "form#" + formId + " ");
            return MvcHtmlString.Create(box.ToString() + script);
        }
    }
}
