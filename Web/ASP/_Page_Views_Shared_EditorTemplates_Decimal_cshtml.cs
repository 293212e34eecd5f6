/*
 * Renders a decimal property as one text box carrying the form-control and mandatory classes. The
 * displayed text comes from Extensions.Format applied to the model. The template reads no ViewData
 * options; the model value is its only input. The empty field name ties the input to whatever
 * property the editor was invoked for. ModelState is consulted by TextBox before the formatted
 * value is used.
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
    
    #line 1 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System.Net.Mail;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System.Security.Principal;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 19 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    
    #line 20 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 21 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 22 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 23 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 24 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 25 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 26 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 27 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 28 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 29 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 30 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 31 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 32 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using BRARENEX.Web.Models.Website;
    
    #line default
    #line hidden
    
    #line 33 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 36 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    
    
    
    /// <summary>
    /// The model type is non-nullable decimal. MVC picks a template named Decimal for both decimal
    /// and decimal? properties. So an empty decimal? routed here is rejected by the typed ViewData
    /// with an InvalidOperationException instead of rendering an empty box.
    /// </summary>
    public class _Page_Views_Shared_EditorTemplates_Decimal_cshtml : System.Web.Mvc.WebViewPage<decimal>
    {
        public _Page_Views_Shared_EditorTemplates_Decimal_cshtml()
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
        /// Writes only the text box and a trailing line break, with no wrapper, label or validation
        /// markup.
        /// </summary>
        public override void Execute()
        {
            
            #line 4 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
// The empty name lets TextBox take the field name from the template prefix, so the input posts
// under the property's own name and binds back to it. The written value is whatever
// Extensions.Format(Model) returns. A value already in ModelState for that name wins, though, so
// after a failed post the user's raw text is shown again rather than the reformatted number. The
// mandatory class is applied on every render, whatever the property's metadata says.
Write(Html.TextBox("",Extensions.Format(Model), new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
// The trailing CRLF is the only output besides the input element.
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
