/*
 * Renders a string property as a flex row: a hidden RootOuPath input, a read-only text box and a
 * Browse button, with optional help text below. Execute reads a BrowseModel from ViewData under
 * "Model", plus optional classes and help text. It computes the displayed value once before
 * writing markup. The BrowseModel feeds the hidden input's value, the fallback text-box value and
 * the query string handed to the script, so one must be supplied on every render. Unlike the
 * Browse template, the path and query string reach the client as separate script arguments rather
 * than one joined URL.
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
    
    
    #line 1 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using System.Net.Mail;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using System.Security.Principal;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 19 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 20 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 21 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 22 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 23 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 24 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 25 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 26 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 27 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 28 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 29 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 30 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 31 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 32 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using BRARENEX.Web.Models.Website;
    
    #line default
    #line hidden
    
    #line 33 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 65 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    #line default
    #line hidden
    
    #line 34 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
    
    
    public class _Page_Views_Shared_EditorTemplates_OUBrowse_cshtml : System.Web.Mvc.WebViewPage<System.String>
    {
        public _Page_Views_Shared_EditorTemplates_OUBrowse_cshtml()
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
        public override void Execute()
        {
            
            #line 34 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
  
    // A fixed root-relative path ending in "?", not one built from the route table. The query
    // string is passed to the script separately in onclick rather than appended here.
    var BrowseUrl = "/ActiveDirectory/Index?";
    // The key is "Model", unlike "browseModel" in the Browse template. A missing key yields null,
    // and the direct cast throws InvalidCastException for any other stored type.
    BrowseModel browseModel = ((BrowseModel)ViewData["Model"]);
    // Extra classes come from the key "classToApply" here, not "cssClass". A missing key or a null
    // value both give "".
    var classToApply = ViewData.ContainsKey("classToApply") ? Convert.ToString(ViewData["classToApply"]) : "";
    // An absent key or a null value both end up as "", which later suppresses the help span.
    var helpText = ViewData.ContainsKey("helpText") ? Convert.ToString(ViewData["helpText"]) : "";
    // Computed once for the text box. The conditional reads browseModel only when Model is null or
    // empty. The hidden input below reads SelectedValue on every render, so a null browseModel
    // throws NullReferenceException anyway. Examples: Model "A" shows the formatted "A"; Model ""
    // with SelectedValue "B" shows "B".
    var modelValue = !string.IsNullOrEmpty(Model) ? ViewData.TemplateInfo.FormattedModelValue : browseModel.SelectedValue;

#line default
#line hidden
            
            #line 65 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
      

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n<div");

WriteLiteral(" class=\"control-container browse-container\"");

WriteLiteral(" style=\"display: flex\"");

WriteLiteral(">\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"RootOuPath\"");

WriteLiteral(" id=\"RootOuPath\"");

// The hidden input always carries browseModel.SelectedValue, HTML-attribute encoded, even when the
// text box shows the model's own value. Its name and id are literal rather than taken from the
// field prefix, so it posts as RootOuPath whichever property this template edits.
WriteAttribute("value", Tuple.Create(" value=\"", 634), Tuple.Create("\"", 665)
            
            #line 73 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
, Tuple.Create(Tuple.Create("", 642), Tuple.Create<System.Object, System.Int32>(browseModel.SelectedValue
, 642), false)
);

WriteLiteral(">\r\n");

WriteLiteral("    ");

            
            #line 74 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
// An empty name takes the field prefix, and an attempted value in ModelState wins over modelValue.
// ReadOnly blocks typing but the value is still posted.
Write(Html.TextBox("",modelValue, new { @class = "form-control " + classToApply,@ReadOnly="true" ,@style="background-color: #fff; float: left"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" querystringvalues=\"\"");

WriteLiteral(" style=\"float: left\"");

// Produces onclick="OUManager.OpenPopUp(this, '<BrowseUrl>',' <query>');". The button, the fixed
// path and browseModel.ToQueryString(false) are passed as separate arguments. A literal space
// precedes the query inside its quotes, so a query of "a=1" arrives as " a=1". Both values are
// HTML-attribute encoded.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 911), Tuple.Create("\"", 984)
, Tuple.Create(Tuple.Create("", 921), Tuple.Create("OUManager.OpenPopUp(this,", 921), true)
, Tuple.Create(Tuple.Create(" ", 946), Tuple.Create("\'", 947), true)
, Tuple.Create(Tuple.Create("", 948), Tuple.Create<System.Object, System.Int32>(BrowseUrl
, 948), false)
, Tuple.Create(Tuple.Create("", 952), Tuple.Create("\',\'", 952), true)
, Tuple.Create(Tuple.Create(" ", 955), Tuple.Create<System.Object, System.Int32>(browseModel.ToQueryString(false)
, 956), false)
, Tuple.Create(Tuple.Create("", 981), Tuple.Create("\');", 981), true)
);

WriteLiteral(">");

            
            #line 76 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
                                                                                                                                                                                                                                                                                          // The caption is whatever Localizer.T returns for
                                                                                                                                                                                                                                                                                          // these arguments; Write HTML-encodes it unless it
                                                                                                                                                                                                                                                                                          // is an IHtmlString.
                                                                                                                                                                                                                                                                                          Write(Localizer.T(Html,"browse","Browse"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n</div>\r\n");

            
            #line 78 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
 // The span is emitted only for non-empty text; whitespace-only help text still produces it.
 if(!string.IsNullOrEmpty(helpText)) { 

            
            #line default
            #line hidden
WriteLiteral("    <span");

WriteLiteral(" class=\"help-text\"");

WriteLiteral(">");

            
            #line 80 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
                                       // Write HTML-encodes the plain string, so markup inside
                                       // helpText appears as text.
                                       Write(helpText);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 81 "..\..\Views\Shared\EditorTemplates\OUBrowse.cshtml"
}

            
            #line default
            #line hidden
// A single space is written after the optional help span on every render, whether or not the span
// appeared.
WriteLiteral(" ");

        }
    }
}
#pragma warning restore 1591
