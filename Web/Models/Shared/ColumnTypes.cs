/*
 * Enumerates the column type names a grid can use; only Text is given an explicit value.
 */
namespace BRARENEX.Web.Models.Shared
{
    public enum ColumnTypes
    {
        Text = 0,
        /// <summary>
        /// These members take 1, 2, 3 and so on in order, so inserting or reordering members
        /// renumbers every later one.
        /// </summary>
        ActualValue, Alink, Anchor, BoolToText, BooleanReplace, bool_, CNText, Centre, Checkbox, Currency, CurrencyColumn,
        CustomHtml, DeleteImage, GenericHyperlink, GridIcon, HTML, HTMLHoverErrorDescription, History, Html, HtmlText,
        Icon, Icons, Image, Label, Lable, Link, List, Literal, Localization, MasterGridDetailsGrid, Middle, PlainText,
        Provider, Raw, SolnorexRenderHtml, Status, String, Tag, TaskStatus, Template, TextList, TextRaw, Time, Url, YesNo
    }
}
