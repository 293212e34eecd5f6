namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.DomainRegistrant;
    using BRARENEX.Web.Models.Shared;
    
    
    public class _Page_Views_DomainRegistrant_AddDomainRegistrantPrivacy_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.DomainRegistrant.DomainRegistrantPrivacyModel> {
        
        
        public _Page_Views_DomainRegistrant_AddDomainRegistrantPrivacy_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
WriteLiteral("\r\n");

         // A RegistrantPrivacyId above zero means an existing option is being edited. Zero or less
         // shows the add title.
         Model.Title = Model.RegistrantPrivacyId > 0 ? Localizer.T(Html, "domainprivacy-settings", "Quick-Link1-EditPrivacy") : Localizer.T(Html, "domainprivacy-settings", "Quick-Link1-AddPrivacy"); Model.BredCrums = new List<string>() {
    Localizer.T(Html, "domainprivacy-settings", "DomainRegistrant"),
    Localizer.T(Html, "domainprivacy-settings", "Quick-Link1-EditPrivacy")};

WriteLiteral("\r\n\r\n");

             // OnComplete fires after both success and failure, so the loading indicator turned on
             // in OnBegin is always turned off again. InsertionMode.Replace has no UpdateTargetId
             // here, so the response is not placed into any element.
             AjaxOptions ajaxOptions = new AjaxOptions() { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"domainprivacytab\"");

WriteLiteral(">\r\n");

          // The button label follows the same rule as the title, so both read "add" or "edit"
          // together.
          string title = ((Model.RegistrantPrivacyId > 0) ? Localizer.T(Html, "domainprivacy-settings", "Save") : Localizer.T(Html, "domainprivacy-settings", "AddPrivacy")); 

      using (Ajax.BeginForm("AddDomainRegistrantPrivacy", "DomainRegistrant", ajaxOptions, new { @class = "form-horizontal", id = "domainprivacy", name = "domainprivacy" })) {
           
         Write(Html.AntiForgeryToken());

      // The id is posted back with the form, which lets the save action tell an add from an edit.
      Write(Html.HiddenFor(model => model.RegistrantPrivacyId));

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"DomainRegId\"");

// The posted field is named DomainRegId, while its value comes from ViewBag.RegistrantId. Model
// binding sees only the posted name.
WriteAttribute("value", Tuple.Create(" value=\"", 1336), Tuple.Create("\"", 1365)
, Tuple.Create(Tuple.Create("", 1344), Tuple.Create<System.Object, System.Int32>(ViewBag
                               .RegistrantId
, 1344), false)
);

WriteLiteral("/>\r\n");

      // The mandatory class only marks the field visually. Required checks come from the model's
      // validation attributes.
      Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "domainprivacy-settings", "RegistrationPrice"), Html.TextBoxFor(model => model.RegistrationPrice, new { @class = "form-control control-verysmall mandatory" }), Html.ValidationMessageFor(model => model.RegistrationPrice)));

      Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "domainprivacy-settings", "RenewalPrice"), Html.TextBoxFor(model => model.RenewalPrice, new { @class = "form-control control-verysmall mandatory" }), Html.ValidationMessageFor(model => model.RenewalPrice)));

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

                                                                                                                 Write(title);

WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel is a plain button, so it closes the dialog without posting the form.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                                              Write(Localizer.T(Html, "add-message", "Cancel"));

WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

    }

WriteLiteral("\r\n    <script");

WriteLiteral(" type=\"text/javascript\"");

// The unobtrusive validator scans forms only when the page first loads, so a form inserted later
// must be parsed here. The selector must match the form id set in BeginForm, or the validation
// messages never show.
WriteLiteral(">\r\n        $.validator.unobtrusive.parse(\'#domainprivacy\');\r\n    </script>\r\n</div>\r" +
"\n");

        }
    }
}
// Left out of the build: this factory names a view class that is not in the project (AddRegistrantConfiguration).
#if FAST_OBJECT_FACTORY
namespace __ASP {
    
    internal class FastObjectFactory_app_web_djqhyynb {
        private FastObjectFactory_app_web_djqhyynb() {
        }
        private static object Create_ASP__Page_Views_DomainRegistrant_Index_cshtml() {
            return new ASP._Page_Views_DomainRegistrant_Index_cshtml();
        }
        private static object Create_ASP__Page_Views_DomainRegistrant_ListDomainRegistrants_cshtml() {
            return new ASP._Page_Views_DomainRegistrant_ListDomainRegistrants_cshtml();
        }
        private static object Create_ASP__Page_Views_DomainRegistrant_AddRegistrantConfiguration_cshtml() {
            return new ASP._Page_Views_DomainRegistrant_AddRegistrantConfiguration_cshtml();
        }
        private static object Create_ASP__Page_Views_DomainRegistrant_AddDomainRegistrantPrivacy_cshtml() {
            return new ASP._Page_Views_DomainRegistrant_AddDomainRegistrantPrivacy_cshtml();
        }
    }
}
#endif
