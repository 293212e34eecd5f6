/*
 * Renders a single-select dropdown whose options load page by page from a server action through
 * the select2 jQuery plugin. Execute builds the select element from the model's id, name, classes
 * and optional disabled and onchange attributes. It then writes an inline script that attaches
 * select2 to that element with an AJAX source. A page counter and the last search text live in
 * script variables that each request's data function updates, and processResults turns the reply
 * into options plus a more-pages flag.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Script.Serialization;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Routing;
    
    #line 1 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    #line 5 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    
    public class _Page_Views_Shared_AutoCompleteCombobox_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.AsyncComboboxModel>
    {
        public _Page_Views_Shared_AutoCompleteCombobox_cshtml()
        {
        }
        /// <summary>
        /// Exposes the running application as global_asax; the cast throws InvalidCastException if
        /// the application object is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// The select tag must be written before the script. The script runs inline rather than on
        /// document ready, so its id lookup finds the element only if the element already precedes
        /// it.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 7 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
 
    var onChangeStr = "";
    var disabled = "";
    if (!string.IsNullOrEmpty(Model.OnChange))
    {
        // The handler text follows onchange= with no quotes added and is later written raw, so it
        // must be one token without spaces, e.g. OnChange refresh() yields onchange=refresh().
        onChangeStr = " onchange=" + Model.OnChange;
    }
    if (Model.IsDisabled)
    {
        disabled = " disabled='true'";
    }

            
            #line default
            #line hidden
WriteLiteral("    <select");

WriteLiteral(" style=\"width:100%\"");

WriteAttribute("id", Tuple.Create(" id=\"", 328), Tuple.Create("\"", 342)
            
            #line 19 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
, Tuple.Create(Tuple.Create("", 333), Tuple.Create<System.Object, System.Int32>(Model.Id
            
            #line default
            #line hidden
, 333), false)
);

WriteAttribute("name", Tuple.Create(" name=\"", 343), Tuple.Create("\"", 361)
            
            #line 19 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
     , Tuple.Create(Tuple.Create("", 350), Tuple.Create<System.Object, System.Int32>(Model.Name
            
            #line default
            #line hidden
, 350), false)
);

WriteLiteral(" ");

            
            #line 19 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
          Write(disabled);

            
            #line default
            #line hidden
WriteLiteral(" class=\"");

            
            #line 19 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
                          // CssClass is appended with no separator, so it needs a leading space to
                          // form its own class: " wide" gives form-control selectbox wide, while
                          // "wide" gives selectboxwide.
                          Write("form-control selectbox" + Model.CssClass);

            
            #line default
            #line hidden
WriteLiteral("\" ");

            
            #line 19 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
                                                                    Write(Html.Raw(onChangeStr));

            
            #line default
            #line hidden
WriteLiteral(">\r\n       \r\n    </select>\r\n");

WriteLiteral("\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    var page = 0;\r\n    var preSearch = \"\";\r\n    $(\'#\' + \'");

            
            #line 27 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
          // Model.Id becomes part of a jQuery id selector, so it must not contain characters that
          // selectors treat specially, such as dots or colons.
          Write(Model.Id);

            
            #line default
            #line hidden
WriteLiteral(@"').select2({
        ajax: {
            url: '");

            
            #line 29 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
             Write(Url.Action("GetOrganizationsList", "ExgMailbox"));

            
            #line default
            #line hidden
// select2 waits 250 ms after typing stops before it sends a request. In data, an empty term or a
// repeat of the last term increments page, and a new term resets page to 0 and is remembered. For
// example, ab gives 0, another request for ab gives 1, then cd gives 0. The request's currentPage
// is select2's params.page, or 1 when that is unset.
WriteLiteral(@"',
            delay: 250,
            data: function (params) {
                if (!params.term || params.term == preSearch)
                    page++;
                else {
                    page = 0;
                    preSearch = params.term;
                }
                params.currentPage = page;
                return {
                    searchString : params.term,
                    currentPage: params.page || 1,
                    isOffice365: '");

            
            #line 41 "..\..\Views\Shared\AutoCompleteCombobox.cshtml"
                            Write(Model.DataProps);

            
            #line default
            #line hidden
// processResults passes data.Items on as the options and reports more pages while
// params.currentPage times data.PageSize is below data.TotalRecords. With PageSize 10 and 25
// records, 2 gives 20 < 25, so more, and 3 gives 30, so none.
WriteLiteral(@"' == ""office365""
                }

                // Query parameters will be ?search=[term]&page=[page]
                return query;
             },
            processResults: function (data, params) {
                 return {
                     results: data.Items,
                     pagination: {
                         more: (params.currentPage * data.PageSize) < data.TotalRecords  //10 => page size 
                     }
                 };
             }
        }
    });

</script>");

        }
    }
}
#pragma warning restore 1591
