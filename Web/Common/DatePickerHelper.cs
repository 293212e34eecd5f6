/*
 * Renders a text input named and id'd after the given name, with browser autocomplete off, wrapped
 * in an input-group with a calendar icon.
 */
using System.Web.Mvc;

namespace BRARENEX.Web.Common
{
    public static class DatePickerHelper
    {
        /// <summary>A date text box (class "datepicker") with a calendar add-on.</summary>
        public static MvcHtmlString DatePicker<TModel>(this HtmlHelper<TModel> html, string name, string value)
        {
            var input = new TagBuilder("input");
            input.MergeAttribute("type", "text");
            input.MergeAttribute("name", name);
            // A null value renders as an empty value attribute rather than omitting it.
            input.MergeAttribute("value", value ?? "");
            input.MergeAttribute("autocomplete", "off");
            input.GenerateId(name);
            input.AddCssClass("form-control datepicker");
            // Only the input is built by TagBuilder; the wrapper and icon markup are fixed strings
            // concatenated around it.
            return MvcHtmlString.Create("<div class=\"input-group date\">" + input.ToString(TagRenderMode.SelfClosing)
                + "<span class=\"input-group-addon\"><i class=\"fa fa-calendar\"></i></span></div>");
        }
    }
}
