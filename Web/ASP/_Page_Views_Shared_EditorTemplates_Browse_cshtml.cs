/*
 * Renders an editor for a string property: a flex row with a read-only text box and a button, then
 * optional help text. Execute first reads everything it needs from ViewData. The BrowseModel
 * supplies both the picker URL's query string and a fallback display value, and optional CSS
 * classes and help text are read alongside it. It then writes the markup in order. The button's
 * onclick hands the button element and the finished URL to the client-side
 * FolderManager.OpenPopUp. No state outlives a render: every value is a local of one Execute call.
 */
using System;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using BRARENEX.Web;
using BRARENEX.Web.Models;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Website;
using BRARENEX.Web.Common;

namespace ASP
{
    
    
    #line 1 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using System.Net.Mail;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using System.Security.Principal;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 19 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 20 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 21 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 22 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 23 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 24 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 25 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 26 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 27 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 28 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 29 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 30 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 31 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 32 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using BRARENEX.Web.Models.Website;
    
    #line default
    #line hidden
    
    #line 33 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 50 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    #line default
    #line hidden
    
    #line 34 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
    
    
    /// <summary>
    /// Editor template for a string property that renders a read-only text box and a Browse button,
    /// which opens a picker popup built from the BrowseModel found in ViewData under "browseModel".
    /// </summary>
    public class _Page_Views_Shared_EditorTemplates_Browse_cshtml : System.Web.Mvc.WebViewPage<System.String>
    {
        public _Page_Views_Shared_EditorTemplates_Browse_cshtml()
        {
        }
        /// <summary>
        /// Casts the running HttpApplication to global_asax; the direct cast throws
        /// InvalidCastException if the application object is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Renders the field. ViewData["browseModel"] must hold a BrowseModel; if it is missing or null,
        /// the cast succeeds but ToQueryString throws.
        /// </summary>
        public override void Execute()
        {
            
            #line 34 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
  
    // Url.Action builds the path from the route table for action Index of controller Browse, so it
    // follows routing changes. No route values are passed, so the result carries no query string
    // of its own, which lets a bare "?" be appended below.
    var BrowseUrl = Url.Action("Index", "Browse");
    // The direct cast throws InvalidCastException if the caller put any other type under "browseModel".
    BrowseModel browseModel = ((BrowseModel)ViewData["browseModel"]);
    // The query string follows a literal "?". If ToQueryString(true) returns "" the URL simply
    // ends in "?". For a path "/Browse" and a return of "a=1&b=2" the result is "/Browse?a=1&b=2".
    // The OUBrowse template calls the same method with false.
    BrowseUrl = BrowseUrl + "?" + browseModel.ToQueryString(true);
    // Optional extra classes come from the key "cssClass". A missing key gives "", and
    // Convert.ToString turns a stored null into "" as well, so the class list never gains stray
    // text.
    var classToApply = ViewData.ContainsKey("cssClass") ? Convert.ToString(ViewData["cssClass"]) : "";
    // Same pattern for help text: an absent key and a null value both end up as "", which later
    // suppresses the help span.
    var helpText = ViewData.ContainsKey("helpText") ? Convert.ToString(ViewData["helpText"]) : "";

#line default
#line hidden
            
            #line 50 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
      

#line default
#line hidden
WriteLiteral("\r\n\r\n");



WriteLiteral("\r\n");






// The wrapper div is the flex row holding the text box and the button; the OUBrowse template emits
// the same container classes.
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"control-container browse-container\"");

WriteLiteral(" style=\"display: flex\"");

WriteLiteral(">\r\n");

WriteLiteral("    ");

            
            #line 70 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
// Passing "" as the name makes TextBox use the template's HtmlFieldPrefix, so the input is named
// after the edited property and binds back to it. The shown value is the formatted model when
// Model has text, else browseModel.SelectedValue: a null Model with SelectedValue "X" shows "X".
// An attempted value already in ModelState for that name wins over both. ReadOnly blocks typing
// but, unlike disabled, still posts the value.
Write(Html.TextBox("",!string.IsNullOrEmpty(Model) ? ViewData.TemplateInfo.FormattedModelValue:browseModel.SelectedValue, new { @class = "form-control " + classToApply,@ReadOnly="true" ,@style="background-color: #fff; float: left"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" style=\"float: left\"");

// Produces onclick="FolderManager.OpenPopUp(this, '<BrowseUrl>');", where this is the button
// element. The literal parts are written as is. BrowseUrl, flagged false, is HTML-attribute
// encoded: an & in the query becomes &amp; in markup, and the browser decodes it back before the
// script runs.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1336), Tuple.Create("\"", 1392)
, Tuple.Create(Tuple.Create("", 1346), Tuple.Create("FolderManager.OpenPopUp(this,", 1346), true)
, Tuple.Create(Tuple.Create(" ", 1375), Tuple.Create("\'", 1376), true)
, Tuple.Create(Tuple.Create("", 1377), Tuple.Create<System.Object, System.Int32>(BrowseUrl
, 1377), false)
, Tuple.Create(Tuple.Create("", 1389), Tuple.Create("\');", 1389), true)
);

WriteLiteral(">");

            
            #line 72 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
                                                                                                                                                                         // The caption is whatever Localizer.T returns for
                                                                                                                                                                         // these arguments; Write HTML-encodes it unless it
                                                                                                                                                                         // is an IHtmlString.
                                                                                                                                                                         Write(Localizer.T(Html,"browse","Browse"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n</div>\r\n");

            
            #line 74 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
 // The span is emitted only for non-empty text; whitespace-only help text still produces it.
 if(!string.IsNullOrEmpty(helpText)) { 

            
            #line default
            #line hidden
WriteLiteral("    <span");

WriteLiteral(" class=\"help-text\"");

WriteLiteral(">");

            
            #line 76 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
                                       // Write HTML-encodes a plain string, so any markup inside
                                       // helpText shows as text instead of being parsed.
                                       Write(helpText);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 77 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
}

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
