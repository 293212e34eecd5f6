/*
 * Renders the add-or-edit form for one dynamic report filter as an HTML fragment that posts back
 * through an Ajax form and puts the response into the element with id "filterdetails". Execute
 * reads the filter model and the report's column list from ViewBag, writes a filter-name section,
 * and then writes one table row per searchable column with an operator dropdown and one or two
 * value inputs. All inputs in a row share a zero-based running index, so CoulmnId[n], Operator[n],
 * Value1[n] and Value2[n] posted together describe one criterion. In edit mode each row is
 * prefilled by searching the model's index-aligned CoulmnId, Operator, Value1 and Value2 lists for
 * that row's column. A closing script re-parses validation on the form and makes the second value
 * input usable only when the "between" operator is chosen.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Reports;
    
    #line 2 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Report\AddFilter.cshtml"
    using System.Security.Policy;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Report\AddFilter.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Report\AddFilter.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 19 "..\..\Views\Report\AddFilter.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 20 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 21 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 22 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 23 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 24 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 25 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 26 "..\..\Views\Report\AddFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 27 "..\..\Views\Report\AddFilter.cshtml"
    using BRARENEX.Web.Models.Reports;
    
    #line default
    #line hidden
    
    /// <summary>
    /// View typed to DynamicReportFilterModel. All output comes from Execute writing to the
    /// response in order, so the order of the Write and WriteLiteral calls is the order of the
    /// HTML.
    /// </summary>
    public class _Page_Views_Report_AddFilter_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Reports.DynamicReportFilterModel>
    {
        /// <summary>
        /// Does nothing itself. Model, Html, Ajax, ViewBag and Context are supplied by the MVC view
        /// engine before Execute is called.
        /// </summary>
        public _Page_Views_Report_AddFilter_cshtml()
        {
        }

        /// <summary>
        /// Returns the running HttpApplication cast to global_asax. The cast throws
        /// InvalidCastException if the application instance is of a different type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Single rendering pass. It needs ViewBag.ReportColumns to hold the report's columns and,
        /// in edit mode, the model's CoulmnId, Operator, Value1 and Value2 lists to be aligned by
        /// index.
        /// </summary>
        public override void Execute()
        {

#line 37 "..\..\Views\Report\AddFilter.cshtml"

  // The title and the submit-button caption come from the same localized key: EditFilter when
  // IsEdit is true, AddFilter otherwise. The title is stored on the model rather than written out
  // here.
  Model.Title = Model.IsEdit
                    ? BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "EditFilter")
                    : BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "AddFilter");
  // The column list comes from ViewBag, not from the model. The cast needs the value to be a
  // List<DynamicReportColumnModel> and throws InvalidCastException otherwise. A null value passes
  // the cast but makes the later Where call throw ArgumentNullException.
  var fields = (List<DynamicReportColumnModel>)ViewBag.ReportColumns;
  // The form is sent by POST, and the response replaces the inner content of the element with id
  // filterdetails. Layout.Loading(true) runs before the request, and Layout.Loading(false) runs
  // once the request has finished, on success or failure.
  var options = new AjaxOptions
  {
      HttpMethod = "Post",
      InsertionMode = InsertionMode.Replace,
      UpdateTargetId = "filterdetails",
      OnBegin = "Layout.Loading(true);",
      OnComplete = "Layout.Loading(false);"
  };

#line default
#line hidden
            // This div wraps both the form and the closing script. Its closing tag is written by
            // the script's final literal at the end of Execute.
            WriteLiteral("\r\n\r\n<div");

            WriteLiteral(" id=\"filterdetailstab\"");

            WriteLiteral(">\r\n");

#line 52 "..\..\Views\Report\AddFilter.cshtml"
 // Posts to the AddUpdateFilter action of the Report controller. The closing script looks the form
 // up by its id, "addupdatefilter", so the id and the script must change together. Disposing the
 // using block writes the closing form tag after the buttons.
 using (Ajax.BeginForm("AddUpdateFilter", "Report", options, new { @class = "form-horizontal", id = "addupdatefilter", name = "addupdatefilter" }))
{

#line default
#line hidden

#line 54 "..\..\Views\Report\AddFilter.cshtml"
                         // The anti-forgery token is written inside the form, so it is posted
                         // along with the filter fields.
                         Write(Html.AntiForgeryToken());

#line default
#line hidden

#line 55 "..\..\Views\Report\AddFilter.cshtml"
   // The report id, filter id and edit flag go into hidden inputs so the post carries the same
   // identifiers and mode the form was rendered with.
   Write(Html.HiddenFor(model => model.DynamicReportId));

#line default
#line hidden

#line 56 "..\..\Views\Report\AddFilter.cshtml"
   Write(Html.HiddenFor(model => model.FilterId));

#line default
#line hidden

#line 57 "..\..\Views\Report\AddFilter.cshtml"
   Write(Html.HiddenFor(model => model.IsEdit));

#line default
#line hidden

#line 58 "..\..\Views\Report\AddFilter.cshtml"
   
    // Same localized key choice as the title: EditFilter when editing, AddFilter when adding. It
    // labels the submit button at the end of the form.
    var submitName = Model.IsEdit
                  ? BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "EditFilter")
                      : BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "AddFilter");
            // Row index shared by every input name in a row. It goes up once per rendered row, at
            // the end of the loop body, so it counts searchable columns only. For example, with
            // columns A (AllowSearch), B (not searchable) and C (AllowSearch), A gets index 0 and
            // C gets index 1.
            var ind = 0;
 // In edit mode the filter name is shown as plain text and posted back through a hidden input. In
 // add mode it is an editable, mandatory text box with a validation message.
 if (Model.IsEdit)
    {

#line default
#line hidden
            WriteLiteral("        <div");

            WriteLiteral(" class=\"form-group \"");

            WriteLiteral(">\r\n            <label");

            WriteLiteral(" class=\"col-sm-4 control-label\"");

            WriteLiteral(">");

#line 67 "..\..\Views\Report\AddFilter.cshtml"
                                                                           // The edit-mode label uses four grid columns
                                                                           // (col-sm-4); the add-mode label below uses three.
                                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "FilterName"));

#line default
#line hidden
            WriteLiteral("</label>\r\n            <div");

            WriteLiteral(" class=\"col-sm-6\"");

            WriteLiteral(">\r\n                <div");

            WriteLiteral(" class=\"\"");

            WriteLiteral(">\r\n                    <p");

            WriteLiteral(" class=\"form-control-static\"");

            WriteLiteral(">");

#line 69 "..\..\Views\Report\AddFilter.cshtml"
                                                    // Write HTML-encodes the display name, so markup
                                                    // characters in a filter name appear as text.
                                                    Write(Model.DisplayName);

#line default
#line hidden
            WriteLiteral("</p>\r\n                </div>\r\n            </div>\r\n            <div");

            WriteLiteral(" class=\"col-sm-2\"");

            WriteLiteral(">\r\n");

#line 72 "..\..\Views\Report\AddFilter.cshtml"
                 // The delete link is rendered only when UserId is greater than zero. For zero or
                 // a negative value, the col-sm-2 cell stays empty.
                 if (Model.UserId > 0)
                {

#line default
#line hidden
            WriteLiteral("<div");

            WriteLiteral(" class=\"\"");

            WriteLiteral(">\r\n                    <p");

            WriteLiteral(" class=\"form-control-static\"");

            WriteLiteral("><a");

            WriteLiteral(" class=\"pull-right\"");

            WriteLiteral(" href=\"javascript:void(0);\"");

            // Builds the onclick as DynamicReport.DeleteDynamicReportFilter(this, report id,
            // filter id), with both ids written without quotes. For example, report 12 and filter
            // 5 give "DynamicReport.DeleteDynamicReportFilter(this, 12, 5);". The link's href is a
            // no-op, so the delete happens only through this script call.
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1768), Tuple.Create("\"", 1865)

, Tuple.Create(Tuple.Create("", 1778), Tuple.Create("DynamicReport.DeleteDynamicReportFilter(this,", 1778), true)

, Tuple.Create(Tuple.Create(" ", 1823), Tuple.Create<System.Object, System.Int32>(
#line 74 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                                            Model.DynamicReportId

#line default
#line hidden
, 1824), false)

, Tuple.Create(Tuple.Create("", 1846), Tuple.Create(",", 1846), true)

, Tuple.Create(Tuple.Create(" ", 1847), Tuple.Create<System.Object, System.Int32>(
#line 74 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                                                               Model.FilterId

#line default
#line hidden
, 1848), false)

, Tuple.Create(Tuple.Create("", 1863), Tuple.Create(");", 1863), true)
);

            WriteLiteral(">");

#line 74 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                                                                                                 // Link text is the localized "Delete" string from
                                                                                                                                                                                                 // the dynamic-reports group.
                                                                                                                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "Delete"));

#line default
#line hidden
            WriteLiteral("</a></p>\r\n                </div>\r\n");

#line 76 "..\..\Views\Report\AddFilter.cshtml"
                }

#line default
#line hidden
            // Closes the col-sm-2 cell and the form-group for the edit-mode name row.
            WriteLiteral("            </div>\r\n        </div>\r\n");

#line 78 "..\..\Views\Report\AddFilter.cshtml"
   // The visible name is plain text here, not an input, so this hidden field is the only way
   // DisplayName reaches the posted form in edit mode.
   Write(Html.HiddenFor(model => model.DisplayName));

#line default
#line hidden

#line 79 "..\..\Views\Report\AddFilter.cshtml"
    }
    else
    {

#line default
#line hidden
            // Add-mode branch: the name is typed in by the user rather than shown read-only.
            WriteLiteral("            <div");

            WriteLiteral(" class=\"form-group\"");

            WriteLiteral(">\r\n                <label");

            WriteLiteral(" class=\"col-sm-3 control-label\"");

            WriteLiteral(">");

#line 82 "..\..\Views\Report\AddFilter.cshtml"
                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "FilterName"));

#line default
#line hidden
            WriteLiteral("</label>\r\n                <div");

            WriteLiteral(" class=\"col-sm-6\"");

            WriteLiteral(">                   \r\n");

            WriteLiteral("                    ");

#line 84 "..\..\Views\Report\AddFilter.cshtml"
               // The "mandatory" class goes on the input alongside form-control. The validation
               // message helper below shows any error recorded for DisplayName.
               Write(Html.TextBoxFor(model => model.DisplayName, new { @class = "form-control mandatory" }));

#line default
#line hidden
            WriteLiteral("        \r\n");

            WriteLiteral("                    ");

#line 85 "..\..\Views\Report\AddFilter.cshtml"
               // Shows the server-side or unobtrusive validation message for DisplayName next to
               // the text box.
               Write(Html.ValidationMessageFor(model => model.DisplayName));

#line default
#line hidden
            WriteLiteral("\r\n                </div>\r\n            </div>\r\n");

#line 87 "..\..\Views\Report\AddFilter.cshtml"
    }

#line default
#line hidden
            // A section heading separates the name from the per-column criteria table.
            WriteLiteral("        <h3");

            WriteLiteral(" class=\"section-heading\"");

            WriteLiteral(">\r\n");

            WriteLiteral("            ");

#line 89 "..\..\Views\Report\AddFilter.cshtml"
       Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "FilterCriteria"));

#line default
#line hidden
            WriteLiteral("\r\n        </h3>\r\n");

            WriteLiteral("        <table");

            WriteLiteral(" class=\"table\"");

            WriteLiteral(">\r\n            <thead>\r\n                <tr>\r\n                    <th>\r\n");

            WriteLiteral("                        ");

#line 95 "..\..\Views\Report\AddFilter.cshtml"
                    // Only the first header cell has text. The remaining header cells are empty
                    // placeholders above the operator and value cells.
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "FilterOn"));

#line default
#line hidden
            WriteLiteral("\r\n\r\n                    </th>\r\n                    <th>\r\n\r\n                    </th>\r\n                    <th>\r\n\r\n                    </th>\r\n                    <th>\r\n                    </th>\r\n\r\n                </tr>\r\n            </thead>\r\n            <tbody>\r\n\r\n");

#line 109 "..\..\Views\Report\AddFilter.cshtml"
                
                // One row per column whose AllowSearch is true, in the order of the ViewBag list.
                // If no column is searchable, the table body is empty and the form holds only the
                // name section and the buttons.
                foreach (var item in fields.Where(i => i.AllowSearch))
                {
                    // Defaults for add mode and for columns with no saved criterion. An empty
                    // operator marks no option as selected, so the browser shows the first one. It
                    // also makes the second value input start disabled.
                    var valOper1 = "";
                    var valOper2 = "";
                    var oper = "";
                    
#line default
#line hidden
#line 115 "..\..\Views\Report\AddFilter.cshtml"
                     // In add mode no saved values are looked up, so every row starts blank.
                     if (Model.IsEdit)
                    {
                        // Linear scan over the saved criteria with no break. If a column id
                        // appears more than once, the values at the last matching index win.
                        // Value1, Value2 and Operator are read at the same index i, so they must
                        // be at least as long as CoulmnId.
                        for (int i = 0; i < Model.CoulmnId.Count; i++)
                        {
                            // Example: CoulmnId [7, 9] and Operator ["contains", "between"]. For
                            // the row whose ColoumnId is 9, the match is at i = 1, so oper becomes
                            // "between".
                            if (item.ColoumnId == Model.CoulmnId[i])
                            {
                                valOper1 = Model.Value1[i];
                                valOper2 = Model.Value2[i];
                                oper = Model.Operator[i];
                            }
                        }
                    }

#line default
#line hidden
            // A hidden input carries the column id for this row, so the posted criterion can be
            // tied back to its column.
            WriteLiteral("                    <tr>\r\n                        <td>\r\n                            <div >\r\n                                <input");

            WriteLiteral(" type=\"hidden\"");

            WriteAttribute("value", Tuple.Create(" value=\"", 4032), Tuple.Create("\"", 4054)

            , Tuple.Create(Tuple.Create("", 4040), Tuple.Create<System.Object, System.Int32>(item.ColoumnId
#line default
#line hidden
            , 4040), false)
            );

            // Indexed names such as CoulmnId[0] and CoulmnId[1] let MVC model binding rebuild the
            // posted values as a list on the model.
            WriteAttribute("name", Tuple.Create(" name=\"", 4055), Tuple.Create("\"", 4078)

            , Tuple.Create(Tuple.Create("", 4062), Tuple.Create("CoulmnId[", 4062), true)
            , Tuple.Create(Tuple.Create("", 4071), Tuple.Create<System.Object, System.Int32>(ind
#line default
#line hidden
            , 4071), false)
            , Tuple.Create(Tuple.Create("", 4077), Tuple.Create("]", 4077), true)
            );

            WriteLiteral(">\r\n                                <label >");

#line 129 "..\..\Views\Report\AddFilter.cshtml"
                                    // The column's display name is shown as the row label and is
                                    // HTML-encoded by Write.
                                    Write(item.DisplayName);

#line default
#line hidden
            WriteLiteral("</label>\r\n                            </div>\r\n                        </td>\r\n                    \r\n                        <td");

            WriteLiteral(" colspan=\"2\"");

            WriteLiteral(">\r\n                            <div >\r\n                                <select");

            // The operator select's id is the row index followed by "-sel", for example "0-sel".
            // The closing script splits this id on '-' to get back the index, which is also the id
            // of the row's second value input.
            WriteAttribute("id", Tuple.Create(" id=\"", 4354), Tuple.Create("\"", 4369)

            , Tuple.Create(Tuple.Create("", 4359), Tuple.Create<System.Object, System.Int32>(ind
#line default
#line hidden
            , 4359), false)
            , Tuple.Create(Tuple.Create("", 4365), Tuple.Create("-sel", 4365), true)
            );

            WriteLiteral(" class=\"form-control\"");

            // Operator[n] posts the chosen operator value (equalto, contains, between, and so on)
            // for row n.
            WriteAttribute("name", Tuple.Create(" name=\"", 4391), Tuple.Create("\"", 4414)

            , Tuple.Create(Tuple.Create("", 4398), Tuple.Create("Operator[", 4398), true)
            , Tuple.Create(Tuple.Create("", 4407), Tuple.Create<System.Object, System.Int32>(ind
#line default
#line hidden
            , 4407), false)
            , Tuple.Create(Tuple.Create("", 4413), Tuple.Create("]", 4413), true)
            );

            // The onchange handler is ShowHide('<index>-sel', <index>). For row 3 that is
            // ShowHide('3-sel',3): the first argument finds this select, and the second is the id
            // of the same row's Value2 input.
            WriteAttribute("onchange", Tuple.Create(" onchange=\"", 4415), Tuple.Create("\"", 4456)

            , Tuple.Create(Tuple.Create("", 4426), Tuple.Create("ShowHide('", 4426), true)
            , Tuple.Create(Tuple.Create("", 4436), Tuple.Create<System.Object, System.Int32>(ind
#line default
#line hidden
            , 4436), false)
            , Tuple.Create(Tuple.Create("", 4442), Tuple.Create("-sel',", 4442), true)
            , Tuple.Create(Tuple.Create("", 4448), Tuple.Create<System.Object, System.Int32>(ind
#line default
#line hidden
            , 4448), false)
            , Tuple.Create(Tuple.Create("", 4454), Tuple.Create(");", 4454), true)
            );

            WriteLiteral(">\r\n");

#line 135 "..\..\Views\Report\AddFilter.cshtml"
                                     // The operator list depends on ColumnType. The match is exact
                                     // and case-sensitive. Any type not listed, including "date",
                                     // falls to the default list, which is the same as the number
                                     // list.
                                     switch (item.ColumnType)
                                        {
                                            // Text columns offer equal, not equal and contains.
                                            // They have no range operators, so the second value
                                            // input in these rows only becomes usable if its state
                                            // is changed on the client.
                                            case "string":
                                                
#line default
#line hidden
            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"equalto\"");

            WriteLiteral(" ");

#line 136 "..\..\Views\Report\AddFilter.cshtml"
                                                                         // An option is marked selected only when the saved
                                                                         // operator equals its value exactly. This pattern
                                                                         // repeats for every option in each case below.
                                                                         if (oper == "equalto") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 136 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "EqualTo"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"notequalto\"");

            WriteLiteral(" ");

#line 137 "..\..\Views\Report\AddFilter.cshtml"
                                                                            if (oper == "notequalto") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 137 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "NotEqualTo"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"contains\"");

            WriteLiteral(" ");

#line 138 "..\..\Views\Report\AddFilter.cshtml"
                                                                       if (oper == "contains") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 138 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "Contains"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

#line 139 "..\..\Views\Report\AddFilter.cshtml"
                                                break;

#line default
#line hidden
#line 140 "..\..\Views\Report\AddFilter.cshtml"
                                            // Number columns get five operators, and only
                                            // "between" uses the second value input.
                                            case "number":
                                                
#line default
#line hidden
            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"equalto\"");

            WriteLiteral(" ");

#line 141 "..\..\Views\Report\AddFilter.cshtml"
                                                                         if (oper == "equalto") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 141 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "EqualTo"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"notequalto\"");

            WriteLiteral(" ");

#line 142 "..\..\Views\Report\AddFilter.cshtml"
                                                                            if (oper == "notequalto") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 142 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "NotEqualTo"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"greaterthan\"");

            WriteLiteral(" ");

#line 143 "..\..\Views\Report\AddFilter.cshtml"
                                                                          if (oper == "greaterthan") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 143 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "GreaterThan"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"lessthan\"");

            WriteLiteral(" ");

#line 144 "..\..\Views\Report\AddFilter.cshtml"
                                                                         if (oper == "lessthan") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 144 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "LessThan"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"between\"");

            WriteLiteral(" ");

#line 145 "..\..\Views\Report\AddFilter.cshtml"
                                                                        if (oper == "between") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 145 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                     Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "Between"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

#line 146 "..\..\Views\Report\AddFilter.cshtml"
                                                break;
                                            // Both boolean type names share one list of two
                                            // operators and, further down, a single true/false
                                            // value select instead of text inputs.
                                            case "rboolean":
                                            case "rrboolean":
                                                
#line default
#line hidden
            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"equalto\"");

            WriteLiteral(" ");

#line 148 "..\..\Views\Report\AddFilter.cshtml"
                                                                         if (oper == "equalto") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 148 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "EqualTo"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"notequalto\"");

            WriteLiteral(" ");

#line 149 "..\..\Views\Report\AddFilter.cshtml"
                                                                            if (oper == "notequalto") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 149 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "NotEqualTo"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

#line 150 "..\..\Views\Report\AddFilter.cshtml"
                                                break;
                                            // Every other column type gets the same five operators
                                            // as number, including "between".
                                            default:
                                                
#line default
#line hidden
            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"equalto\"");

            WriteLiteral(" ");

#line 152 "..\..\Views\Report\AddFilter.cshtml"
                                                                         if (oper == "equalto") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 152 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "EqualTo"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"notequalto\"");

            WriteLiteral(" ");

#line 153 "..\..\Views\Report\AddFilter.cshtml"
                                                                            if (oper == "notequalto") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 153 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "NotEqualTo"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"greaterthan\"");

            WriteLiteral(" ");

#line 154 "..\..\Views\Report\AddFilter.cshtml"
                                                                          if (oper == "greaterthan") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 154 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "GreaterThan"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"lessthan\"");

            WriteLiteral(" ");

#line 155 "..\..\Views\Report\AddFilter.cshtml"
                                                                         if (oper == "lessthan") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 155 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "LessThan"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                            <option");

            WriteLiteral(" value=\"between\"");

            WriteLiteral(" ");

#line 156 "..\..\Views\Report\AddFilter.cshtml"
                                                                        if (oper == "between") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 156 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                     Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "Between"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

#line 157 "..\..\Views\Report\AddFilter.cshtml"
                                                break;



                                        }

#line default
#line hidden
            // The operator cell spans two columns; the value cells follow.
            WriteLiteral("                                </select>\r\n                            </div>\r\n                        </td>\r\n");

#line 161 "..\..\Views\Report\AddFilter.cshtml"
                         // The condition repeats the boolean type names from the switch. Boolean
                         // rows get one value select and no Value2 input. All other rows get a
                         // Value1 text box and a Value2 text box.
                         if (item.ColumnType == "rboolean" || item.ColumnType == "rrboolean")
                        {  

#line default
#line hidden
            WriteLiteral("                            <td>\r\n                            \r\n                                <select");

            // The select's id uses lowercase "value1[n]", while its name, below, uses "Value1[n]".
            // Only the name decides which model property the value binds to.
            WriteAttribute("id", Tuple.Create(" id=\"", 8035), Tuple.Create("\"", 8054)

            , Tuple.Create(Tuple.Create("", 8040), Tuple.Create("value1[", 8040), true)
            , Tuple.Create(Tuple.Create("", 8047), Tuple.Create<System.Object, System.Int32>(ind
#line default
#line hidden
            , 8047), false)
            , Tuple.Create(Tuple.Create("", 8053), Tuple.Create("]", 8053), true)
            );

            WriteLiteral(" class=\"form-control\"");

            WriteAttribute("name", Tuple.Create(" name=\"", 8076), Tuple.Create("\"", 8097)

            , Tuple.Create(Tuple.Create("", 8083), Tuple.Create("Value1[", 8083), true)
            , Tuple.Create(Tuple.Create("", 8090), Tuple.Create<System.Object, System.Int32>(ind
#line default
#line hidden
            , 8090), false)
            , Tuple.Create(Tuple.Create("", 8096), Tuple.Create("]", 8096), true)
            );

            // The first option has an empty value, so leaving it chosen posts an empty Value1 for
            // this row.
            WriteLiteral(">\r\n                                    <option");

            WriteLiteral(" value=\"\"");

            WriteLiteral(" ");

#line 165 "..\..\Views\Report\AddFilter.cshtml"
                                                                 // The blank option is selected when there is no
                                                                 // saved value, which is always the case in add mode.
                                                                 if (valOper1 == "") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">&nbsp;&nbsp;&nbsp;</option>\r\n");

            WriteLiteral("                                    <option");

            WriteLiteral(" value=\"true\"");

            WriteLiteral(" ");

#line 166 "..\..\Views\Report\AddFilter.cshtml"
                                                                  // The comparison lower-cases the saved value first,
                                                                  // so saved values such as "True" or "TRUE" still
                                                                  // select the true option.
                                                                  if (valOper1.ToLowerInvariant() == "true") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 166 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "True"));

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            WriteLiteral("                                    <option");

            WriteLiteral(" value=\"false\"");

            WriteLiteral(" ");

#line 167 "..\..\Views\Report\AddFilter.cshtml"
                                                                   // Same case-insensitive match for false. A saved
                                                                   // value that is neither empty nor true or false
                                                                   // selects no option, so the browser shows the blank
                                                                   // one.
                                                                   if (valOper1.ToLowerInvariant() == "false") { Write("selected"); }

#line default
#line hidden
            WriteLiteral(">");

#line 167 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "False"));

#line default
#line hidden
            WriteLiteral("</option>\r\n                                </select>\r\n                            </td>\r\n");

#line 169 "..\..\Views\Report\AddFilter.cshtml"
                        }
                        else
                        {

#line default
#line hidden
            // Non-boolean rows: free-text first value, then a second value used by "between".
            WriteLiteral("                            <td>\r\n                                <div>\r\n");

#line 172 "..\..\Views\Report\AddFilter.cshtml"
                                    // The placeholder is set only for columns whose type is
                                    // exactly "date", where it shows a day-month-year example. For
                                    // other types it stays empty.
                                    var ph = "";
                                    if (item.ColumnType == "date")
                                    {
                                        ph = "e.g 31-01-2017";
                                    }

#line default
#line hidden
            WriteLiteral("                            <input");

            WriteLiteral(" class=\"form-control \"");

            WriteLiteral(" type=\"text\"");

            // Here the id and the name are both "Value1[n]", unlike the lowercase id of the
            // boolean select.
            WriteAttribute("id", Tuple.Create(" id=\"", 9113), Tuple.Create("\"", 9132)

            , Tuple.Create(Tuple.Create("", 9118), Tuple.Create("Value1[", 9118), true)
            , Tuple.Create(Tuple.Create("", 9125), Tuple.Create<System.Object, System.Int32>(ind
#line default
#line hidden
            , 9125), false)
            , Tuple.Create(Tuple.Create("", 9131), Tuple.Create("]", 9131), true)
            );

            WriteAttribute("name", Tuple.Create(" name=\"", 9133), Tuple.Create("\"", 9154)

            , Tuple.Create(Tuple.Create("", 9140), Tuple.Create("Value1[", 9140), true)
            , Tuple.Create(Tuple.Create("", 9147), Tuple.Create<System.Object, System.Int32>(ind
#line default
#line hidden
            , 9147), false)
            , Tuple.Create(Tuple.Create("", 9153), Tuple.Create("]", 9153), true)
            );

            // Prefilled with the saved first value; it is empty in add mode or when the column has
            // no saved criterion.
            WriteAttribute("value", Tuple.Create(" value=\"", 9155), Tuple.Create("\"", 9170)
, Tuple.Create(Tuple.Create("", 9163), Tuple.Create<System.Object, System.Int32>(valOper1
#line default
#line hidden
, 9163), false)
);

            WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 9171), Tuple.Create("\"", 9197)
, Tuple.Create(Tuple.Create("", 9185), Tuple.Create<System.Object, System.Int32>(ph
#line default
#line hidden
, 9185), false)
);

            WriteLiteral(" />\r\n");

            WriteLiteral("\r\n                                </div>\r\n                            </td>\r\n");

            WriteLiteral("                            <td>\r\n\r\n                                <div>\r\n");

#line 187 "..\..\Views\Report\AddFilter.cshtml"
                                    // The second input is written with a bare disabled attribute
                                    // unless the saved operator is "between". Browsers do not
                                    // submit disabled inputs, so Value2[n] is posted only for rows
                                    // whose input was enabled, either on render or later by
                                    // ShowHide.
                                    var val2 = oper == "between" ? "" : "disabled";

#line default
#line hidden
            WriteLiteral("\r\n                                    <input");

            WriteLiteral(" class=\"form-control \"");

            WriteLiteral(" type=\"text\"");

            // This input's id is just the row index, for example "2". That is the id ShowHide and
            // the closing script use to find it.
            WriteAttribute("id", Tuple.Create(" id=\"", 9633), Tuple.Create("\"", 9644)

            , Tuple.Create(Tuple.Create("", 9638), Tuple.Create<System.Object, System.Int32>(ind
#line default
#line hidden
            , 9638), false)
            );

            // Value2[n] is the upper bound used with "between"; its index matches the other fields
            // of the row.
            WriteAttribute("name", Tuple.Create(" name=\"", 9645), Tuple.Create("\"", 9666)

            , Tuple.Create(Tuple.Create("", 9652), Tuple.Create("Value2[", 9652), true)
            , Tuple.Create(Tuple.Create("", 9659), Tuple.Create<System.Object, System.Int32>(ind
#line default
#line hidden
            , 9659), false)
            , Tuple.Create(Tuple.Create("", 9665), Tuple.Create("]", 9665), true)
            );

            // Prefilled with the saved second value. It stays empty in add mode or when no saved
            // criterion matched.
            WriteAttribute("value", Tuple.Create(" value=\"", 9667), Tuple.Create("\"", 9682)
, Tuple.Create(Tuple.Create("", 9675), Tuple.Create<System.Object, System.Int32>(valOper2
#line default
#line hidden
, 9675), false)
);

            WriteLiteral(" style=\"\"");

            WriteLiteral(" ");

#line 189 "..\..\Views\Report\AddFilter.cshtml"
                                                                                           Write(val2);

#line default
#line hidden
            WriteLiteral(" />\r\n                                </div>\r\n                            </td>\r\n");

#line 191 "..\..\Views\Report\AddFilter.cshtml"
                        }

#line default
#line hidden
            WriteLiteral("                       \r\n                    </tr>\r\n");

#line 194 "..\..\Views\Report\AddFilter.cshtml"
                    // The index advances only after the whole row is written, so every input in
                    // the row shares the same index.
                    ind++;
                }

#line default
#line hidden
            // Ends the criteria table; the dashed rule and the buttons follow.
            WriteLiteral("            <tbody>\r\n        </table>\r\n");

            WriteLiteral("        <div");

            WriteLiteral(" class=\"hr-line-dashed\"");

            WriteLiteral("></div>\r\n");

            WriteLiteral("        <div");

            WriteLiteral(" class=\"form-group\"");

            WriteLiteral(">\r\n            <div");

            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

            WriteLiteral(">\r\n                <button");

            WriteLiteral(" type=\"submit\"");

            WriteLiteral(" class=\"btn btn-primary\"");

            WriteLiteral("><i");

            WriteLiteral(" class=\"fa fa-floppy-o\"");

            WriteLiteral("></i>&nbsp;&nbsp;");

#line 203 "..\..\Views\Report\AddFilter.cshtml"
                                                                        // The submit caption matches the title: the
                                                                        // localized EditFilter or AddFilter text.
                                                                        Write(submitName);

#line default
#line hidden
            WriteLiteral("</button>\r\n                <button");

            WriteLiteral(" type=\"button\"");

            WriteLiteral(" class=\"btn btn-white\"");

            // Cancel is a plain button, not a submit, so it calls Layout.CloseModelDialog without
            // posting the form.
            WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

            WriteLiteral("><i");

            WriteLiteral(" class=\"fa fa-ban\"");

            WriteLiteral("></i>&nbsp;&nbsp;");

#line 204 "..\..\Views\Report\AddFilter.cshtml"
                                                                                                                              // Cancel caption is the localized "Cancel" string
                                                                                                                              // from the dynamic-reports group.
                                                                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "dynamic-reports", "Cancel"));

#line default
#line hidden
            WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

#line 206 "..\..\Views\Report\AddFilter.cshtml"
}

#line default
#line hidden
            // The script sits after the form, so the form and its selects are already in the
            // markup when it runs.
            WriteLiteral("    <script");

            WriteLiteral(" type=\"text/javascript\"");

            // $.validator.unobtrusive.parse is needed because unobtrusive validation only reads
            // forms present at page load. ShowHide is defined globally so the inline onchange
            // handlers can call it: "between" calls Enable on the matching Value2 input, and any
            // other value calls Disable. The each loop takes every select already set to
            // "between", splits its id on '-' (for example "4-sel" gives "4") and calls show on
            // that input.
            WriteLiteral(">\r\n        $.validator.unobtrusive.parse('#addupdatefilter');\r\n        function ShowHide(selId, fieldId) {\r\n            var value = $(\"#\" + selId + \"  option:selected\").val();\r\n            if (value == \"between\") {\r\n                $(\"#\" + fieldId).Enable();\r\n            } else {\r\n                $(\"#\" + fieldId).Disable();\r\n            }\r\n        }\r\n        $('#addupdatefilter select').each(function () {\r\n\r\n            if (($(this).val() == \"between\")) {\r\n                var selectedId = this.id;\r\n                var arr = selectedId.split('-');\r\n                var txtId = arr[0];\r\n                $(\"#\" + txtId).show();\r\n            }\r\n        });\r\n    </script>\r\n</div>\r\n");
        }
    }
}
#pragma warning restore 1591
