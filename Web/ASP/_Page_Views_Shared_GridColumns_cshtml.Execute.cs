/*
 * Renders the table cells of a single grid row as raw HTML strings. Execute walks the model's
 * columns twice. Primary columns add only data attributes, which ride on the first visible cell.
 * Every other column becomes a td whose content comes from Cell. Cell and DataAttributes both
 * resolve dotted property paths through Value and turn values into invariant-culture strings
 * through Text. Per-row button labels and disabled states come from compiled lambdas looked up by
 * button name in the dynamicExpressoMethods dictionary.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;

namespace ASP
{
    /// <summary>
    /// The cells of one grid row (ViewBag.OneRow, set by GridRows): a cell per column that is not primary,
    /// then the actions cell when the grid has buttons. The row's primary and DataCols values are written as
    /// data-(name) attributes, which the scripts read with Grid.RowValue.
    /// </summary>
    public partial class _Page_Views_Shared_GridColumns_cshtml
    {
        /// <summary>
        /// The primary data attributes are collected completely before any cell is written, because
        /// the first visible cell needs all of them at the moment it is opened.
        /// </summary>
        public override void Execute()
        {
            object row = ViewBag.OneRow;
            // A missing dictionary becomes an empty one, so every name-based lookup below simply
            // misses instead of throwing.
            var methods = (Dictionary<string, DynamicExpresso.Lambda>)ViewBag.dynamicExpressoMethods ?? new Dictionary<string, DynamicExpresso.Lambda>();
            var rowData = new StringBuilder();
            foreach (var column in Model.Columns.Where(c => c.IsPrimary))
            {
                rowData.Append(DataAttributes(row, column));
            }
            bool first = true;
            foreach (var column in Model.Columns.Where(c => !c.IsPrimary))
            {
                // Primary data attributes go only on the first non-primary cell. If every column
                // is primary, they move to the actions cell. With no buttons as well, they are not
                // written at all.
                WriteLiteral("<td class=\"" + HttpUtility.HtmlAttributeEncode(column.ColClass ?? "") + "\"" + DataAttributes(row, column) + (first ? rowData.ToString() : "") + ">");
                WriteLiteral(Cell(row, column));
                WriteLiteral("</td>");
                first = false;
            }
            if (Model.Buttons != null && Model.Buttons.Any())
            {
                WriteLiteral("<td class=\"text-right\"" + (first ? rowData.ToString() : "") + ">");
                foreach (var button in Model.Buttons)
                {
                    // A button hidden for this row emits nothing, not even a placeholder, so the
                    // number of anchors can differ from row to row.
                    if (!ShowThisButton(button, methods, row))
                    {
                        continue;
                    }
                    string text = button.DisplayText;
                    // The computed label is used only when EvalDisplayText is set and a lambda
                    // named after the button plus DisplayText exists; a button named Edit looks up
                    // EditDisplayText. Otherwise DisplayText is kept, and the same text fills both
                    // the title and the link body.
                    if (button.EvalDisplayText && methods.ContainsKey(button.Name + "DisplayText"))
                    {
                        text = Convert.ToString(methods[button.Name + "DisplayText"].Invoke(row));
                    }
                    // The DisableIf result is unboxed to bool, so that lambda must return a bool
                    // for the row. A disabled button keeps its name and title but gets no onclick
                    // attribute.
                    bool disabled = methods.ContainsKey(button.Name + "DisableIf") && (bool)methods[button.Name + "DisableIf"].Invoke(row);
                    WriteLiteral(string.Format("<a href=\"javascript:void(0);\" class=\"btn btn-white btn-xs{0}\" name=\"{1}\" title=\"{2}\"{3}>{4}{5}</a> ",
                        disabled ? " disabled" : "", HttpUtility.HtmlAttributeEncode(button.Name ?? ""), HttpUtility.HtmlAttributeEncode(text ?? ""),
                        disabled ? "" : " onclick=\"" + HttpUtility.HtmlAttributeEncode(button.Onclick ?? "") + "\"",
                        string.IsNullOrEmpty(button.Image) ? "" : "<img src=\"" + SessionObjects.Theme.ContentImagesPath + "/" + button.Image + "\" alt=\"\" /> ",
                        HttpUtility.HtmlEncode(text ?? "")));
                }
                WriteLiteral("</td>");
            }
        }

        /// <summary>
        /// Walks a dotted path from the row one segment at a time, reading dictionary keys or
        /// public properties by reflection; for Customer.Name it reads row.Customer, then Name on
        /// that. A null path, an empty segment as in A..B, a null value partway, a missing key or a
        /// missing property all yield null.
        /// </summary>
        private static object Value(object row, string path)
        {
            object value = row;
            foreach (var name in (path ?? "").Split('.'))
            {
                if (value == null || name.Length == 0)
                {
                    return null;
                }
                var dict = value as IDictionary<string, object>;
                if (dict != null)
                {
                    dict.TryGetValue(name, out value);
                    continue;
                }
                var property = value.GetType().GetProperty(name);
                value = property == null ? null : property.GetValue(value, null);
            }
            return value;
        }

        /// <summary>
        /// Emits the column's own ColName when it is primary, then every comma-separated DataCols
        /// entry, trimmed and with blanks dropped, each name only once. Dots become dashes and the
        /// name is lower-cased, so Customer.Id becomes data-customer-id, with its value
        /// attribute-encoded.
        /// </summary>
        private static string DataAttributes(object row, GridColumns column)
        {
            var names = new List<string>();
            if (column.IsPrimary && !string.IsNullOrEmpty(column.ColName))
            {
                names.Add(column.ColName);
            }
            if (!string.IsNullOrEmpty(column.DataCols))
            {
                names.AddRange(column.DataCols.Split(',').Select(n => n.Trim()).Where(n => n.Length > 0));
            }
            return string.Concat(names.Distinct().Select(n => " data-" + n.Replace('.', '-').ToLowerInvariant() + "=\"" + HttpUtility.HtmlAttributeEncode(Text(Value(row, n))) + "\""));
        }

        /// <summary>
        /// Invariant formatting keeps numbers independent of the server locale, so 1.5 stays 1.5
        /// rather than 1,5. Null becomes the empty string.
        /// </summary>
        private static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        /// <summary>
        /// A Text column that carries CustomHtml is handled as CustomHtml. Raw-style types write
        /// the value unencoded and most others encode it; a bool in those groups becomes a
        /// localized Yes or No.
        /// </summary>
        private string Cell(object row, GridColumns column)
        {
            object value = Value(row, column.ColName);
            string text = Text(value);
            switch (column.ColumnType == ColumnTypes.Text && column.CustomHtml != null ? ColumnTypes.CustomHtml : column.ColumnType)
            {
                case ColumnTypes.HTML: case ColumnTypes.Html: case ColumnTypes.HtmlText: case ColumnTypes.Raw: case ColumnTypes.TextRaw:
                case ColumnTypes.SolnorexRenderHtml: case ColumnTypes.Tag: case ColumnTypes.Status: case ColumnTypes.TaskStatus:
                case ColumnTypes.Icon: case ColumnTypes.Icons: case ColumnTypes.GridIcon: case ColumnTypes.Provider: case ColumnTypes.History:
                case ColumnTypes.HTMLHoverErrorDescription: case ColumnTypes.DeleteImage: case ColumnTypes.Template: case ColumnTypes.MasterGridDetailsGrid:
                    // These types return the value's text without encoding, so it lands in the
                    // cell as markup.
                    return value is bool ? BoolText((bool)value) : text;
                case ColumnTypes.Image:
                    if (value is bool)
                    {
                        return "<i class=\"fa " + ((bool)value ? "fa-check text-navy" : "fa-times text-danger") + "\"></i>";
                    }
                    // Only a single path of word characters, dashes, dots and slashes that ends in
                    // a listed image extension becomes an img under the theme's image folder.
                    // Anything else is returned as plain text.
                    return Regex.IsMatch(text, @"^[\w\-./]+\.(png|gif|jpg|jpeg|svg)$", RegexOptions.IgnoreCase)
                        ? "<img src=\"" + SessionObjects.Theme.ContentImagesPath + "/" + text + "\" alt=\"\" />" : text;
                case ColumnTypes.Link: case ColumnTypes.Anchor: case ColumnTypes.Alink: case ColumnTypes.GenericHyperlink:
                    return "<a href=\"javascript:void(0);\">" + HttpUtility.HtmlEncode(text) + "</a>";
                case ColumnTypes.Url:
                    return "<a href=\"" + HttpUtility.HtmlAttributeEncode(text) + "\" target=\"_blank\">" + HttpUtility.HtmlEncode(text) + "</a>";
                case ColumnTypes.Checkbox:
                    return "<input type=\"checkbox\" disabled=\"disabled\"" + (value is bool && (bool)value ? " checked=\"checked\"" : "") + " />";
                case ColumnTypes.Currency: case ColumnTypes.CurrencyColumn:
                    decimal amount;
                    // Parsing uses NumberStyles.Any with the invariant culture. The amount is
                    // shown with BillingScale decimals, and a negative scale counts as 0: with
                    // scale 2, 1234.5 becomes 1,234.50 after the currency symbol. Text that does
                    // not parse is only encoded.
                    return decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out amount)
                        ? HttpUtility.HtmlEncode(SessionObjects.BillingCurrencySymbol + amount.ToString("N" + Math.Max(SessionObjects.BillingScale, 0), CultureInfo.InvariantCulture))
                        : HttpUtility.HtmlEncode(text);
                case ColumnTypes.BoolToText: case ColumnTypes.BooleanReplace: case ColumnTypes.YesNo: case ColumnTypes.bool_:
                    return value is bool ? BoolText((bool)value) : HttpUtility.HtmlEncode(text);
                case ColumnTypes.CustomHtml:
                    // Each $name token is replaced by that row value, attribute-encoded, so $Id
                    // becomes the row's Id. Without CustomHtml, the value's own text serves as the
                    // template. After that, any quoted 'ColName' is replaced by the column's
                    // encoded value.
                    string html = Regex.Replace(column.CustomHtml ?? text, @"\$(\w+)", m => HttpUtility.HtmlAttributeEncode(Text(Value(row, m.Groups[1].Value))));
                    return string.IsNullOrEmpty(column.ColName) ? html : html.Replace("'" + column.ColName + "'", "'" + HttpUtility.HtmlAttributeEncode(text) + "'");
                case ColumnTypes.Localization:
                    return HttpUtility.HtmlEncode(Localizer.T("Templates", text));
                case ColumnTypes.TextList:
                    var items = value as System.Collections.IEnumerable;
                    // Strings are enumerable too, so they are excluded here and shown as a single
                    // line. Other collections give one encoded line per item, joined with br tags.
                    return items == null || value is string ? HttpUtility.HtmlEncode(text)
                        : string.Join("<br />", items.Cast<object>().Select(i => HttpUtility.HtmlEncode(Text(i))));
                default:
                    return value is bool ? BoolText((bool)value) : HttpUtility.HtmlEncode(text);
            }
        }

        /// <summary>
        /// Yes and No are looked up in the Templates group and then encoded, so a translated label
        /// cannot break the cell markup.
        /// </summary>
        private static string BoolText(bool value)
        {
            return HttpUtility.HtmlEncode(Localizer.T("Templates", value ? "Yes" : "No"));
        }
    }
}
