/*
 * Builds the modal form for importing top-level domains from an uploaded file. The form is posted
 * through Ajax to the ImportTlds action of DomainTLD. The response replaces the element with id
 * importtlds, which is the form itself, so the server's reply takes the form's place. The
 * RegistrantId and FileName hidden fields carry model values back with the post. A loading
 * indicator is switched on when the request begins and off when it completes.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Mvc.Async;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Common;
    using System.Linq.Expressions;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.UI.WebControls;
    
    
    public class _Page_Views_DomainTLD_ImportTlds_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.RegisteredDomains.ImportDomainsModel> {
        
        public _Page_Views_DomainTLD_ImportTlds_cshtml() {
        }

        /// <summary>
        /// Casts the current application object to global_asax; the cast throws
        /// InvalidCastException if the running application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {

// Stores the localized title and breadcrumb entries on the model rather than writing them out, so
// only code that reads Model.Title and Model.BredCrums shows them.
Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "ImportTlds");
Model.BredCrums = new List<string>() { BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "DomainTLDs"), BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "ImportTlds") };

// UpdateTargetId matches the form id given in BeginForm below, so each post swaps the whole form
// for the returned markup.
AjaxOptions ajaxOpts = new AjaxOptions { 
    HttpMethod = "Post", 
    InsertionMode = InsertionMode.Replace,
    UpdateTargetId = "importtlds",
    OnBegin = "Layout.Loading(true);",
    OnComplete = "Layout.Loading(false);"
};

WriteLiteral("\r\n");

      
// Disposing the form object at the end of this using block writes the closing form tag, so all
// markup inside the block lands within the form.
using (Ajax.BeginForm("ImportTlds", "DomainTLD", ajaxOpts, new { id = "importtlds", name = "importtlds", @class = "form-horizontal" }))
{

Write(Html.HiddenFor(m => m.RegistrantId));

// FileName travels only as a hidden value, and the file itself is picked through
// RegisterDomain.Upload on the button below; the empty lblFileName label is left for that script
// to fill.
Write(Html.HiddenFor(m => m.FileName));

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "TldsFile"));

WriteLiteral("</label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <a");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" title=\"Upload\"");

WriteLiteral(" onclick=\"RegisterDomain.Upload();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-upload\"");

WriteLiteral("></i></a>\r\n            <label");

WriteLiteral(" id=\"lblFileName\"");

WriteLiteral(" name=\"lblFileName\"");

WriteLiteral(" class=\"control-label\"");

WriteLiteral("></label>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral("></i>&nbsp;&nbsp;");

// The submit button label comes from the domain-tlds section, while the Cancel label below is read
// from the add-message section.
Write(BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "Import"));

WriteLiteral(" </button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Cancel"));

WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"alert alert-warning\"");

WriteLiteral(">\r\n        <strong><i");

WriteLiteral(" class=\"fa fa-hand-o-right\"");

WriteLiteral("></i></strong> \r\n");

WriteLiteral("        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "domain-tlds", "Help"));

WriteLiteral("\r\n    </div>\r\n");

}

// The automatic unobtrusive parse only runs on document ready, so this call registers validation
// for the form again whenever its markup is inserted later, as after an Ajax replacement.
WriteLiteral("  \r\n<script>\r\n    $.validator.unobtrusive.parse('#importtlds');\r\n</script>");

        }
    }
}
