/*
 * Renders one page of organizations as a table, with a checkbox row per organization, a pager
 * footer and an inline script that drives the rows. Execute writes everything in document order
 * from the OrganizationsModel: the header cells first, then one row per organization or a single
 * no-record row, then page links computed from TotalRecords, PageSize and CurrentPage. Each
 * checkbox carries a value template, a per-row placeholder and a role attribute. The script reads
 * these, together with the row id, to toggle linked inputs and to load sub-units on demand. The
 * ids and attribute names written here are the contract that script depends on.
 */
namespace ASP
{
    #line 2 "..\..\Views\Shared\ListOrganizations.cshtml"
    using System;
    
    #line default
    #line hidden
    #line 8 "..\..\Views\Shared\ListOrganizations.cshtml"
    
    #line default
    #line hidden
    #line 9 "..\..\Views\Shared\ListOrganizations.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    #line 1 "..\..\Views\Shared\ListOrganizations.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    #line 4 "..\..\Views\Shared\ListOrganizations.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    #line 2 "..\..\Views\Shared\ListOrganizations.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    #line 3 "..\..\Views\Shared\ListOrganizations.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    #line 4 "..\..\Views\Shared\ListOrganizations.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    #line 5 "..\..\Views\Shared\ListOrganizations.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    #line 5 "..\..\Views\Shared\ListOrganizations.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    #line 11 "..\..\Views\Shared\ListOrganizations.cshtml"
    using BRARENEX.Web.Models.Shared;

    #line default
    #line hidden
    #line 12 "..\..\Views\Shared\ListOrganizations.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    #line 9 "..\..\Views\Shared\ListOrganizations.cshtml"
    using BRARENEX.Web.Models.Organizations;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Model is typed as OrganizationsModel and is dereferenced without a null check. It is first
    /// read only after the table header has been written, so a null model throws partway through
    /// the output.
    /// </summary>
    public class _Page_Views_Shared_ListOrganizations_cshtml : System.Web.Mvc.WebViewPage<OrganizationsModel>
    {
        public _Page_Views_Shared_ListOrganizations_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax, so it throws InvalidCastException
        /// when the application instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Output is built only by sequential writes. WriteLiteral emits text unchanged, while
        /// Write and the non-literal parts of WriteAttribute HTML-encode their values, so an
        /// output's encoding depends on which of these calls writes it.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");

  
// This must match the number of header columns so the pagination footer spans the whole table.
int colPan = 3;

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"table-responsive listing-table\"");

// RecList is the root id that every selector in the script starts from, so renaming it here breaks
// each row lookup and toggle in the script.
WriteLiteral(" id=\"RecList\"");

WriteLiteral(">\r\n\r\n    <table");

WriteLiteral(" class=\"table table-striped\"");

WriteLiteral(">\r\n        <thead>\r\n            <tr>\r\n                <th>");

#line 21 "..\..\Views\Shared\ListOrganizations.cshtml"
               Write(Html.T("add-exgdomain", "Organizations"));

#line default
#line hidden

WriteLiteral("</th>\r\n                <th>");

#line 22 "..\..\Views\Shared\ListOrganizations.cshtml"
               Write(Html.T("add-exgdomain", "Provider"));

#line default
#line hidden

// The header has three cells in total, and the empty third one sits over the sub-unit column.
// These three cells are what colPan counts.
WriteLiteral("</th>\r\n                <th></th>\r\n            </tr>\r\n        </thead>\r\n\r\n        <tbody");

WriteLiteral(" class=\"MainBody no-height\"");

WriteLiteral(">\r\n");

#line 27 "..\..\Views\Shared\ListOrganizations.cshtml"
            
                
    // A null or empty list renders a single "no records" row instead of organization rows.
    if (Model.Organizations != null && Model.Organizations.Any())
    {
        // The counter starts at 1, so the first row gets "recipient1".
        int recCount = 1;
        // Declared outside the loop and overwritten at the start of each row before it is read, so
        // no row sees another row's value.
        var placeholder = "";
        // Rows appear in the enumeration order of Model.Organizations, because nothing here sorts
        // or filters them.
        foreach (var list in Model.Organizations)
        {
            // This value is unique per row ("recipient1", "recipient2", ...). The script uses it
            // as a class name, so it must stay free of spaces and selector characters.
            placeholder = "recipient" + recCount;

#line default
#line hidden

// Each organization yields exactly one tr, and the script finds it again from any child with
// closest('tr').
WriteLiteral("                    <tr");

// The id is written without quotes and its value part is HTML-encoded. OrganizationId must
// therefore render as text with no spaces, or the attribute ends early.
WriteAttribute("id", Tuple.Create(" id=", 989), Tuple.Create("", 1013)
            
#line 36 "..\..\Views\Shared\ListOrganizations.cshtml"
, Tuple.Create(Tuple.Create("", 993), Tuple.Create<System.Object, System.Int32>(list.OrganizationId
            
#line 36 "..\..\Views\Shared\ListOrganizations.cshtml"
           , 993), false)
);

WriteLiteral(" >\r\n                        <td");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                <label>\r\n                                    <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" id=\"OrganizationIds\"");

WriteLiteral(" data-org=\"");

#line 40 "..\..\Views\Shared\ListOrganizations.cshtml"
                                                      // SystemName is HTML-encoded here, unlike
                                                      // DisplayProviders in the next cell.
                                                      Write(list.SystemName);

#line default
#line hidden

WriteLiteral("\"");

// This attribute name is read by the script with exactly this spelling, data-serveRrole, and its
// value is sent as the role parameter of the sub-unit request. Renaming it means changing the
// script too.
WriteLiteral(" data-serveRrole=\"");

#line 40 "..\..\Views\Shared\ListOrganizations.cshtml"
                                                                                   Write(list.MailServerType);

#line default
#line hidden

WriteLiteral("\"");

// All checkboxes share this name, so a form post sends the value of every checked box under
// OrganizationIds and leaves out unchecked ones, as HTML forms do.
WriteLiteral(" name=\"OrganizationIds\"");

// The value has the form SystemName/_SUBOU (MailServerType)}OrganizationId, for example
// "Contoso/_SUBOU (2)}17". The script in this page replaces "_SUBOU" with the chosen sub-unit, so
// the marker text must stay unchanged.
WriteAttribute("value", Tuple.Create(" value=\"", 1326), Tuple.Create("\"", 1403)
            
#line 40 "..\..\Views\Shared\ListOrganizations.cshtml"
, Tuple.Create(Tuple.Create("", 1334), Tuple.Create<System.Object, System.Int32>(list.SystemName
            
#line 40 "..\..\Views\Shared\ListOrganizations.cshtml"
   , 1334), false)
, Tuple.Create(Tuple.Create("", 1350), Tuple.Create("/_SUBOU", 1350), true)
, Tuple.Create(Tuple.Create(" ", 1357), Tuple.Create("(", 1358), true)
            
#line 40 "..\..\Views\Shared\ListOrganizations.cshtml"
     , Tuple.Create(Tuple.Create("", 1359), Tuple.Create<System.Object, System.Int32>(list.MailServerType
            
#line 40 "..\..\Views\Shared\ListOrganizations.cshtml"
   , 1359), false)
, Tuple.Create(Tuple.Create("", 1379), Tuple.Create(")}", 1379), true)
, Tuple.Create(Tuple.Create("", 1381), Tuple.Create<System.Object, System.Int32>(list.OrganizationId
            
#line 40 "..\..\Views\Shared\ListOrganizations.cshtml"
                                     , 1381), false)
);

// Written unquoted, like the row id. On change, the script reads this attribute and checks and
// enables every element under #RecList with that class, for example recipient2, or unchecks and
// disables them when the box is cleared. Elements meant to follow this row's checkbox must carry
// that class.
WriteAttribute("placeholder", Tuple.Create(" placeholder=", 1404), Tuple.Create("", 1420)
            
#line 40 "..\..\Views\Shared\ListOrganizations.cshtml"
, Tuple.Create(Tuple.Create("", 1417), Tuple.Create<System.Object, System.Int32>(placeholder
            
#line 40 "..\..\Views\Shared\ListOrganizations.cshtml"
        , 1417), false)
);

WriteLiteral(" />\r\n                                    <span");

WriteLiteral(" style=\"font-weight: normal\"");

WriteLiteral(">");

#line 41 "..\..\Views\Shared\ListOrganizations.cshtml"
                                            Write(list.SystemName);

#line default
#line hidden

WriteLiteral("</span>\r\n                                </label>\r\n                            </div>\r\n                        </" +
"td>\r\n                        <td");

WriteLiteral(" class=\"provider-td col-sm-7\"");

WriteLiteral(">");

#line 45 "..\..\Views\Shared\ListOrganizations.cshtml"
                                             // DisplayProviders is written as raw HTML, so it
                                             // appears without encoding. Any markup inside it is
                                             // rendered as markup.
                                             Write(Html.Raw(list.DisplayProviders));

#line default
#line hidden

WriteLiteral("</td>\r\n");

#line 46 "..\..\Views\Shared\ListOrganizations.cshtml"
                    // The sub-unit column is rendered only when the page is not assigning a
                    // profile template. The header always has three cells, so in that mode rows
                    // have one cell fewer than the header.
                    if (!Model.IsAssignProfileTemplate)
                    {

#line default
#line hidden

WriteLiteral("                            <td");

WriteLiteral("  id=\"subOuList\"");

WriteLiteral(" class=\" col-sm-3\"");

WriteLiteral(">\r\n                                <select");

// The dropdown starts hidden. The checkbox change handler removes hidden when the box is checked
// and adds it back when the box is unchecked.
WriteLiteral(" id=\"subOusDropdown\"");

WriteLiteral(" class=\"form-control hidden\"");

// requested is a string flag read by the script. On the first click, while it is "false", the
// script sets it to "true", adds a spinner class and sends one GET with organizationId (the row
// id) and role (data-serveRrole). When the response has IsSuccess true, it appends one option per
// returned unit Name. Either outcome removes the spinner, and no later click repeats the request,
// because the flag already reads "true".
WriteLiteral(" requested=\"false\"");

WriteLiteral(" style=\"min-height:25px;min-width:100px;\"");

WriteLiteral(">\r\n                                    <option");

WriteLiteral(" value=\"\"");

// The empty value stands for All Sub-OUs. On clicks after the first, the script saves the
// checkbox's value once as a template. It then sets the value to that template with the first
// _SUBOU replaced by the selected option, or back to the template unchanged when this empty option
// is selected. For example, choosing Sales turns "Contoso/_SUBOU (2)}17" into "Contoso/Sales
// (2)}17".
WriteLiteral("> -- All Sub-OUs --</option>\r\n                                </select>\r\n                " +
"            </td>\r\n");

#line 55 "..\..\Views\Shared\ListOrganizations.cshtml"
                    }

#line default
#line hidden

// Each row is closed here whether or not the sub-unit cell was written.
WriteLiteral("\r\n                    </tr>\r\n");

#line 58 "..\..\Views\Shared\ListOrganizations.cshtml"
            // Advanced at the end of each row, so the next row's placeholder is one higher. It
            // counts rows on this page only, so every rendered page starts again at recipient1.
            recCount = recCount + 1;
        }
    }
    else
    {

#line default
#line hidden

// This row has one cell, so it does not reach across the three header columns.
WriteLiteral("                <tr>\r\n                    <td>");

               Write(Html.T("edit-mailboxsettings", "NoRecord"));

WriteLiteral("</td>\r\n                </tr>\r\n");

    }

// The footer is written whether or not any rows exist, so an empty list still shows the pager.
WriteLiteral("\r\n        </tbody>\r\n        <tfoot>\r\n            <tr>\r\n                <td");

WriteLiteral(" class=\"browse-control-pagination\"");

// The value comes from colPan (3) and is written without quotes, so the footer spans every header
// column even when rows have only two cells.
WriteAttribute("colspan", Tuple.Create(" colspan=", 2419), Tuple.Create("", 2436)
            
#line 64 "..\..\Views\Shared\ListOrganizations.cshtml"
      , Tuple.Create(Tuple.Create("", 2428), Tuple.Create<System.Object, System.Int32>(colPan
            
#line 64 "..\..\Views\Shared\ListOrganizations.cshtml"
             , 2428), false)
);

WriteLiteral(">\r\n                    <ul");

WriteLiteral(" class=\"pagination pull-right\"");

WriteLiteral(">\r\n                        <li");

// First and Previous are disabled only on page 1. Their click handlers are emitted only when
// CurrentPage is greater than 1.
WriteAttribute("class", Tuple.Create(" class=\"", 2522), Tuple.Create("\"", 2570)
            
#line 66 "..\..\Views\Shared\ListOrganizations.cshtml"
, Tuple.Create(Tuple.Create("", 2530), Tuple.Create<System.Object, System.Int32>((Model.CurrentPage == 1) ? "disabled" : ""
            
#line 66 "..\..\Views\Shared\ListOrganizations.cshtml"
                                        , 2530), false)
);

WriteLiteral(">\r\n                            <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"First\"");

WriteLiteral(" ");

#line 67 "..\..\Views\Shared\ListOrganizations.cshtml"
                                                          // The target is always page 1. For example,
                                                          // CurrentPage 2 writes onclick=LoadPage('1'); and
                                                          // page 1 writes nothing.
                                                          Write((Model.CurrentPage > 1 ) ? "onclick=LoadPage('1');" : "");

#line default
#line hidden

WriteLiteral(">\r\n                                <span");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral(">&laquo;</span>\r\n                            </a>\r\n                        </li>\r\n" +
"                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 2874), Tuple.Create("\"", 2922)
            
#line 71 "..\..\Views\Shared\ListOrganizations.cshtml"
, Tuple.Create(Tuple.Create("", 2882), Tuple.Create<System.Object, System.Int32>((Model.CurrentPage == 1) ? "disabled" : ""
            
#line 71 "..\..\Views\Shared\ListOrganizations.cshtml"
                                         , 2882), false)
);

WriteLiteral(">\r\n                            <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"Previous\"");

WriteLiteral(" ");

#line 72 "..\..\Views\Shared\ListOrganizations.cshtml"
                                                              // The previous page number is worked out at render
                                                              // time. CurrentPage 4 emits LoadPage('3').
                                                              Write(( Model.CurrentPage > 1 ) ? $"onclick=LoadPage('{Model.CurrentPage-1}');" : "");

#line default
#line hidden

WriteLiteral(">\r\n                                ‹\r\n                            </a>\r\n       " +
"                 </li>\r\n\r\n");

#line 77 "..\..\Views\Shared\ListOrganizations.cshtml"
                        // When PageSize is 0 or less, totalPages stays 0. No page links are
                        // rendered, and Next and Last are shown disabled.
                        double totalPages = 0, totalpag = 0, result = 0;
                        if (Model.PageSize > 0)
                        {
                            // The record count is converted to double so the division is not
                            // truncated. For example, 45 records with a page size of 20 gives
                            // 2.25, which rounds up to 3 pages.
                            result = ((Convert.ToDouble(Model.TotalRecords, System.Globalization.CultureInfo.InvariantCulture) / Model.PageSize));
                            totalPages = Math.Ceiling(result);
                            // This remainder (5 in the example above) is not used anywhere below.
                            totalpag = Model.TotalRecords % Model.PageSize;
                        }
                        // Writes one link for every page from 1 to totalPages inclusive. The int
                        // counter is compared with the double, which is exact for whole numbers,
                        // so 45 records at 20 per page give links 1, 2 and 3. Each page gets its
                        // own link, so the number of links grows with the page count.
                        for (int i=1; i <= totalPages; i++)
                        {

#line default
#line hidden

WriteLiteral("                                <li");

// Only the link equal to CurrentPage gets the active class. When CurrentPage lies outside 1 to
// totalPages, no link is active.
WriteAttribute("class", Tuple.Create(" class=\"", 3811), Tuple.Create("\"", 3864)
            
#line 85 "..\..\Views\Shared\ListOrganizations.cshtml"
, Tuple.Create(Tuple.Create("", 3819), Tuple.Create<System.Object, System.Int32>((Model.CurrentPage == i) ? "active" : ""
            
#line 85 "..\..\Views\Shared\ListOrganizations.cshtml"
                                      , 3819), false)
);

WriteLiteral(">\r\n                                    <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"Current\"");

WriteLiteral(" ");

#line 86 "..\..\Views\Shared\ListOrganizations.cshtml"
                                                           // The current page link gets no handler, so clicking
                                                           // it does not reload the page.
                                                           Write((Model.CurrentPage != i) ? $"onclick=LoadPage('{i}');" : "");

#line default
#line hidden

WriteLiteral(">\r\n");

WriteLiteral("                                        ");

#line 88 "..\..\Views\Shared\ListOrganizations.cshtml"
                                   // The page number itself is the link text, encoded by Write.
                                   Write(i);

#line default
#line hidden

WriteLiteral("\r\n                                    </a>\r\n                                </li>\r\n" +
"");

#line 90 "..\..\Views\Shared\ListOrganizations.cshtml"
                        }

#line default
#line hidden

// With 3 pages and CurrentPage 3, both this item and Last get the disabled class and no handler.
// With CurrentPage 2, both target page 3.
WriteLiteral("\r\n\r\n                        <li");

// Next and Last are disabled on the last page or when there are no pages. Their handlers are
// emitted only while CurrentPage is below totalPages.
WriteAttribute("class", Tuple.Create(" class=\"", 4252), Tuple.Create("\"", 4329)
            
#line 93 "..\..\Views\Shared\ListOrganizations.cshtml"
, Tuple.Create(Tuple.Create("", 4260), Tuple.Create<System.Object, System.Int32>((Model.CurrentPage == totalPages || totalPages <= 0) ? "disabled" : ""
            
#line 93 "..\..\Views\Shared\ListOrganizations.cshtml"
                                                                , 4260), false)
);

WriteLiteral(">\r\n                            <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"First\"");

WriteLiteral(" ");

#line 94 "..\..\Views\Shared\ListOrganizations.cshtml"
                                                              // The onclick value is written without quotes. This
                                                              // works because the text contains no spaces.
                                                              Write((Model.CurrentPage < totalPages) ? $"onclick=LoadPage('{Model.CurrentPage+1}');" : "");

#line default
#line hidden

WriteLiteral(">\r\n                                ›\r\n                            </a>\r\n       " +
"                 </li>\r\n                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 4634), Tuple.Create("\"", 4713)
            
#line 100 "..\..\Views\Shared\ListOrganizations.cshtml"
, Tuple.Create(Tuple.Create("", 4642), Tuple.Create<System.Object, System.Int32>((Model.CurrentPage == totalPages ||totalPages <= 0) ? "disabled" : ""
            
#line 100 "..\..\Views\Shared\ListOrganizations.cshtml"
                                                               , 4642), false)
);

WriteLiteral(">\r\n                            <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" aria-label=\"Previous\"");

WriteLiteral(" ");

#line 101 "..\..\Views\Shared\ListOrganizations.cshtml"
                                                              // Last targets totalPages, which is a double. A
                                                              // whole-number double formats without a decimal
                                                              // point, so 3 pages emit LoadPage('3').
                                                              Write((Model.CurrentPage < totalPages) ? $"onclick=LoadPage('{totalPages}');" : "");

#line default
#line hidden

// The script looks up each row by its table-row id, which is the OrganizationId, and then by child
// ids that repeat in every row (OrganizationIds, subOusDropdown). The lookups work only because
// they are scoped under '#RecList #<orgId>', so OrganizationId must be unique on the page and must
// be valid in a CSS id selector.
WriteLiteral(">\r\n                                »\r\n                            </a>\r\n       " +
"                 </li>\r\n                    </ul>\r\n                </td>\r\n            </tr>" +
"\r\n        </tfoot>\r\n    </table>\r\n</div>\r\n<script>\r\n    $(\'#RecList #OrganizationIds\').change(f" +
"unction () {\r\n        var recId = $(this).attr(\"placeholder\");\r\n        var rowId = $(this" +
").closest(\'tr\').attr(\'id\');\r\n        if ($(this).is(\':checked\') == true) {\r" +
"\n            $(\'#RecList .\' + recId).prop(\"checked\", true);\r\n            $(\'#RecList ." +
"\' + recId).prop(\"disabled\", false);\r\n            $(\'#RecList #\' + rowId + \' #subOusDropdown" +
"\').removeClass(\'hidden\');\r\n        }\r\n        else {\r\n            $(\'#RecList .\' + recId)." +
"prop(\'checked\', false);\r\n            $(\'#RecList .\' + recId).prop(\"disabled\", true);\r\n        " +
"    $(\'#RecList #\' + rowId + \' #subOusDropdown\').addClass(\'hidden\');\r\n        }\r\n    });\r\n\r\n  " +
"  $(\"select#subOusDropdown\").click(function () {\r\n        var orgId = $(this).closest(\'tr\').att" +
"r(\'id\');\r\n        var url = Common.MakeUrl(\"ActiveDirectory/OrganizationSubOUList\");\r\n        var" +
" requested = $(\'#RecList #\' + orgId + \' #subOusDropdown\').attr(\"requested\");\r\n        var role " +
"= $(\'#RecList #\' + orgId + \' #OrganizationIds\').attr(\"data-serveRrole\");\r\n\r\n        if (reque" +
"sted == \"false\") {\r\n            $(\'#RecList #\' + orgId + \' #subOusDropdown\').addClass(\'s" +
"pinnerbg\');\r\n            $(\'#RecList #\' + orgId + \' #subOusDropdown\').attr(\"requested\", \"tru" +
"e\");\r\n            $.ajax({\r\n                type: \"GET\",\r\n                url: url,\r\n     " +
"           data: { organizationId: orgId, role: role },\r\n                success: function (or" +
"gData) {\r\n                    if (orgData.IsSuccess == true) {\r\n\r\n" +
"                        $(orgData.OrganizationalUnits).each(function () {\r\n" +
"                            var option = $(\'<option />\');\r\n" +
"                            option.attr(\'value\', this.Name).text(this.Name);\r\n" +
"                            $(\'#RecList #\' + orgId + \' #subOusDropdown\').append(option);\r\n" +
"                        });\r\n\r\n                    }\r\n" +
"                    $(\'#RecList #\' + orgId + \' #subOusDropdown\').removeClass(\'spinnerbg\');\r\n" +
"                },\r\n                error: function () {\r\n" +
"                    $(\'#RecList #\' + orgId + \' #subOusDropdown\').removeClass(\'spinnerbg\');\r\n" +
"                }\r\n            });\r\n        }\r\n        else {\r\n" +
"            var values = $(\'#RecList #\' + orgId + \' #OrganizationIds\').data(\'subOuTemplate\');\r\n" +
"            if (values == null) {\r\n" +
"                values = $(\'#RecList #\' + orgId + \' #OrganizationIds\').val();\r\n" +
"                $(\'#RecList #\' + orgId + \' #OrganizationIds\').data(\'subOuTemplate\', values);\r\n" +
"            }\r\n" +
"            var selectedSubOu = $(\'#RecList #\' + orgId + \' #subOusDropdown :selected\').val();\r\n" +
"            if (selectedSubOu != null && selectedSubOu != \"\") {\r\n" +
"                values = values.replace(\'_SUBOU\', selectedSubOu);\r\n" +
"            }\r\n" +
"            $(\'#RecList #\' + orgId + \' #OrganizationIds\').val(values);\r\n" +
"            \r\n        }\r\n\r\n\r\n    });\r\n\r\n</script>");

        }
    }
}
#pragma warning restore 1591
