/*
 * Renders a password input for a string model, shaped by optional ViewData entries for the
 * placeholder, extra CSS classes and a strength-check flag. It then emits a script that calls
 * password() on the element whose id is the field prefix with dots turned into underscores.
 */
namespace ASP {
    using Microsoft.VisualBasic;
    using Microsoft.CSharp;
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Helpers;
    using System.Web.WebPages;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Routing;
    
    
    public class _Page_Views_Shared_EditorTemplates_Password_cshtml : System.Web.Mvc.WebViewPage<string> {
        
        public _Page_Views_Shared_EditorTemplates_Password_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            


    // A missing key leaves the placeholder as an empty string.
    object placeholder = ViewData.ContainsKey("placeholder") ? ViewData["placeholder"] : "";
    // Only a value whose text lowercases to "true" enables the check, so a bool true ("True") or
    // the string "TRUE" both qualify.
    bool addPasswordStrength = ViewData.ContainsKey("addpasswordstrength") && ViewData["addpasswordstrength"].ToString().ToLowerInvariant() == "true";
    string classToApply = ViewData.ContainsKey("classToApply") ? Convert.ToString(ViewData["classToApply"]) : "";

    string prefix = ViewData.TemplateInfo.HtmlFieldPrefix;
    // The no-op keyup handler stays unless the strength flag is set.
    string onkeyup = "void(0);";
    if (addPasswordStrength)
    {
        onkeyup = " Common.CheckPasswordStrength(); ";
    }
    // A prefix such as "User.Password" becomes "User_Password", matching the id format MVC gives
    // the input so the script selector finds it.
    prefix = prefix.Replace('.', '_');

WriteLiteral("\r\n\r\n");

// An empty name makes the field name come from the template's prefix alone.
Write(Html.Password("", ViewData.TemplateInfo.FormattedModelValue, new { autocomplete = "off", @class = "form-control mandatory " + classToApply, @value = Model, onkeyup = onkeyup, placeholder = placeholder }));

WriteLiteral("\r\n<script>\r\n    \n    $(function () {\r\n        $(\'#");

Write(prefix);

WriteLiteral("\').password();\r\n    });\r\n</script>\r\n\r\n");

        }
    }
}
