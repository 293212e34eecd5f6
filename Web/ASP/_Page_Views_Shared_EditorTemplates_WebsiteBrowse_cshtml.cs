/*
 * Renders an editor field for a string holding a website folder path: a read-only text box and a
 * button that opens a folder-picking popup. Execute first builds the popup URL from the WebsiteIO
 * Browse action and the query string of a WebsiteFilesSearchModel found in ViewData. It then reads
 * the optional classToApply and helpText entries before writing any markup, because the box's
 * default value, its CSS class, the button handler and the help span all depend on those values. A
 * non-empty bound value fills the box, and the help span appears only when help text is given.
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
    
    
    #line 1 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using System.Net.Mail;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using System.Security.Principal;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 19 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 20 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 21 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 22 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 23 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 24 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 25 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 26 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 27 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 28 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 29 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 30 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 31 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 32 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using BRARENEX.Web.Models.Website;
    
    #line default
    #line hidden
    
    #line 33 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 50 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 34 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
    
    
    /// <summary>
    /// Editor template like Browse, except that the picker lists website folders and is driven by a
    /// WebsiteFilesSearchModel taken from ViewData["Model"].
    /// </summary>
    public class _Page_Views_Shared_EditorTemplates_WebsiteBrowse_cshtml : System.Web.Mvc.WebViewPage<System.String>
    {
        public _Page_Views_Shared_EditorTemplates_WebsiteBrowse_cshtml()
        {
        }
        /// <summary>
        /// Casts the running HTTP application to global_asax on every access, so an application
        /// object of any other type makes the getter throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Renders the field. ViewData["Model"] must hold a WebsiteFilesSearchModel; any other type
        /// makes the cast throw, and null makes ToQueryString throw.
        /// </summary>
        public override void Execute()
        {
            
            #line 34 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
  
    // The popup goes to the Browse action of WebsiteIO, not to the generic browse controller.
    var BrowseUrl = Url.Action("Browse", "WebsiteIO");
    // The ?? chain checks "Model", then "searchModel", then "WebsiteFilesSearch", so the first
    // non-null entry wins even when several are set. A non-null entry of another type throws
    // InvalidCastException here, before any markup is written.
    WebsiteFilesSearchModel browseModel = ((WebsiteFilesSearchModel)(ViewData["Model"] ?? ViewData["searchModel"] ?? ViewData["WebsiteFilesSearch"]));
    // The serialized search model is appended so the popup starts in the same folder with the same
    // filters. The URL takes the form "<action url>?" followed by the query string.
    BrowseUrl = BrowseUrl + "?" + browseModel.ToQueryString(true);
    // Missing optional keys become empty strings, so the class attribute keeps its "form-control "
    // prefix.
    var classToApply = ViewData.ContainsKey("classToApply") ? Convert.ToString(ViewData["classToApply"]) : "";
    // Convert.ToString returns an empty string for a null object, so a key that is present but
    // null behaves like a missing key and the help span is skipped.
    var helpText = ViewData.ContainsKey("helpText") ? Convert.ToString(ViewData["helpText"]) : "";

#line default
#line hidden
            
            #line 50 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
      

#line default
#line hidden
// The container is a flex row, so the text box and the button sit on one line; under CSS flex
// layout the float styles on the children have no effect.
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"control-container browse-container\"");

WriteLiteral(" style=\"display: flex\"");

WriteLiteral(">\r\n");

// Html.TextBox with an empty name takes its name from the template's field prefix, so the box
// posts under the bound property's name. For example, classToApply "wide" gives class
// "form-control wide", and a missing entry gives "form-control " with a trailing space.
WriteLiteral("    ");

            
            #line 63 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
// A non-empty bound value is shown first; otherwise BasePath is used as the displayed default. The
// box is read-only, so only the popup sets it.
Write(Html.TextBox("",!string.IsNullOrEmpty(Model) ? ViewData.TemplateInfo.FormattedModelValue:browseModel.BasePath, new { @class = "form-control " + classToApply,@ReadOnly="true" ,@style="background-color: #fff; float: left"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

// type="button" keeps a click from submitting the surrounding form, so the only effect of a click
// is the popup call.
WriteLiteral(" type=\"button\"");

// With a BrowseUrl such as "/WebsiteIO/Browse?a=1", the handler written next reads
// FolderManager.OpenPopUp(this, '/WebsiteIO/Browse?a=1');. Only the URL part is passed with false
// and so is attribute-encoded, while the fixed text around it is written as is.
WriteLiteral(" style=\"float: left\"");

// The URL is passed to FolderManager.OpenPopUp in single quotes, after encoding, so the button
// element itself is the first argument.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 877), Tuple.Create("\"", 933)
, Tuple.Create(Tuple.Create("", 887), Tuple.Create("FolderManager.OpenPopUp(this,", 887), true)
, Tuple.Create(Tuple.Create(" ", 916), Tuple.Create("\'", 917), true)
, Tuple.Create(Tuple.Create("", 918), Tuple.Create<System.Object, System.Int32>(BrowseUrl
, 918), false)
, Tuple.Create(Tuple.Create("", 930), Tuple.Create("\');", 930), true)
);

// Closes the button's start tag after the onclick attribute, so the caption written next becomes
// the button's content.
WriteLiteral(">");

            
            #line 65 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
                                                                                                                                                                         // Localized caption, falling back to "Browse".
                                                                                                                                                                         Write(Localizer.T(Html,"browse","Browse"));

            
            #line default
            #line hidden
// The container div closes here, so the optional help span is written below the box-and-button row
// rather than inside it.
WriteLiteral("</button>\r\n</div>\r\n");

            
            #line 67 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
 // Help text is optional, and no span is written when it is empty or null.
 if(!string.IsNullOrEmpty(helpText)) { 

            
            #line default
            #line hidden
// The span and its closing tag are written only inside the non-empty check above, so an empty or
// missing help text leaves no empty element in the page.
WriteLiteral("    <span");

WriteLiteral(" class=\"help-text\"");

WriteLiteral(">");

            
            #line 69 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
                                       // Output is HTML-encoded.
                                       Write(helpText);

            
            #line default
            #line hidden
// Ends the help span, and the brace after it closes the conditional block; nothing further is
// written after this point in either case.
WriteLiteral("</span>\r\n");

            
            #line 70 "..\..\Views\Shared\EditorTemplates\WebsiteBrowse.cshtml"
}

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
