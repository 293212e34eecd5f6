/*
 * Renders the domain registration form, which posts by AJAX to the RegisterDomain action of the
 * DomainRegistration controller. Execute first sets the model's title and breadcrumbs and derives
 * an upper-cased registrant name, and that one value chooses what the form holds. If it matches a
 * fixed registrant name, the form asks for a password, privacy, and a full contact with country
 * and state pickers. Any other registrant name, including an empty one, gets four contact-handle
 * selects that are filled in the browser. A trailing script sets up validation, loads contacts for
 * the second case, and loads TLD pricing, whose selected option sets the hidden RegisterDuration
 * field.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.Shared;
    
    
    /// <summary>
    /// A view whose Model is a RegisteredDomainModel; Execute reads several of its properties and
    /// also writes Title, BredCrums and DomainName on it.
    /// </summary>
    public class _Page_Views_DomainRegistration_RegisterDomain_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.RegisteredDomains.RegisteredDomainModel>
    {
        public _Page_Views_DomainRegistration_RegisterDomain_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application object to global_asax; the cast throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the markup in document order. Write HTML-encodes any value that is not already an
        /// IHtmlString, while WriteLiteral emits its text as is.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");

               
    // Localizer.T takes a resource group and a key; every label in this view comes from the
    // register-domain group except the two password labels, which use change-password.
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "RegisterDomain");
    Model.BredCrums =
        new List<string>
            {
                BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "Quick-Link1-RegisteredDomains"),
                BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "RegisterDomain")
            };
    // Upper-casing with the invariant culture makes the later comparisons case-insensitive,
    // because the fixed name is upper-cased the same way. A null or empty RegistrantName becomes
    // "", which fails both checks and so selects the contact-handle layout. The same value is also
    // written into the script at the end.
    var defConfigProval =
        !string.IsNullOrEmpty(Model.RegistrantName) ? Model.RegistrantName.ToUpperInvariant() : "";

            
WriteLiteral("\r\n\r\n");

           
    // POSTs the form by AJAX and replaces content with the response; OnBegin and OnComplete run
    // Layout.Loading to turn the loading state on and then off around the request.
    var options = new AjaxOptions {HttpMethod = "Post", InsertionMode = InsertionMode.Replace, OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);"};
    // Plain concatenation with no separator: SecondLevelDomain "example" and TopLevelDomain ".com"
    // give "example.com", so a dot appears only if TopLevelDomain contains one.
    Model.DomainName = Model.SecondLevelDomain + Model.TopLevelDomain;
            
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"registerdomaindetailstab\"");

WriteLiteral(">\r\n");


 // BeginForm writes the opening form tag now, and disposing it at the end of the using block
 // writes the closing tag, so every field below is inside the form.
 using (Ajax.BeginForm("RegisterDomain", "DomainRegistration", options,
                              new {@class = "form-horizontal", id = "registerdomain", name = "registerdomain"}))
 {
     
// Emits the anti-forgery hidden field, and sets its cookie, so the action can validate the
// request.
Write(Html.AntiForgeryToken());

     
// Carries RegistrantName back on post, since it is otherwise only used to decide the layout.
Write(Html.HiddenFor(m => m.RegistrantName));

// RegistrantId, TldId and SecondLevelDomain travel as hidden inputs named after model properties,
// so model binding fills the same properties on post. The false flag in WriteAttribute marks the
// value as non-literal, so it is HTML-encoded.
WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"RegistrantId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1262), Tuple.Create("\"", 1289)
, Tuple.Create(Tuple.Create("", 1270), Tuple.Create<System.Object, System.Int32>(Model.RegistrantId
, 1270), false)
);

WriteLiteral("/>\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"TldId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1335), Tuple.Create("\"", 1355)
, Tuple.Create(Tuple.Create("", 1343), Tuple.Create<System.Object, System.Int32>(Model.TldId
, 1343), false)
);

WriteLiteral("/>\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"SecondLevelDomain\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1413), Tuple.Create("\"", 1445)
, Tuple.Create(Tuple.Create("", 1421), Tuple.Create<System.Object, System.Int32>(Model.SecondLevelDomain
, 1421), false)
);

WriteLiteral(" />\r\n");

// Starts at 1 and is overwritten by ChangeRegisterDuration whenever the TLDPrice selection
// changes; this hidden field, not the select's text, carries the duration.
WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"RegisterDuration\"");

WriteLiteral(" id=\"RegisterDuration\"");

WriteLiteral(" value=\"1\"");

WriteLiteral("/>\r\n");

WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

      Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "DomainInformation"));

WriteLiteral("\r\n        </h3>\r\n");

 // DomainName is shown as a label only and is not posted as its own field; the server gets the
 // name through SecondLevelDomain and TldId.
 Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "DomainName"),
                                InputMaskHelper.DisplayLabel(Html, Model.DomainName),
                                null, false, "", "", "", ""));

        
 // Password, confirmation and organization rows appear only for the fixed registrant name,
 // compared after upper-casing both sides.
 if (!string.IsNullOrEmpty(defConfigProval))
 {
     if (defConfigProval == "Enom".ToUpperInvariant())
     
{
      Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "change-password", "NewPassword"),
                                 Html.EditorFor(model => model.Password, new {@class = "form-control mandatory"}),
                                 Html.ValidationMessageFor(model => model.Password), true, "", "", "",
                                 ""));
      Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "change-password", "ConfirmPassword"),
                                 Html.EditorFor(model => model.ConfirmPassword,
                                                new {@class = "form-control mandatory"}),
                                 Html.ValidationMessageFor(model => model.ConfirmPassword), true, "", "", "",
                                 ""));
      Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "Organization"),
                                 Html.TextBoxFor(model => model.Organization, new {@class = "form-control"}),
                                 null, true, "", "", "", ""));
     }
 }

// The registration period select is written empty; DomainTLD.TLDPricing in the script fills its
// options, and onchange copies the chosen period into RegisterDuration.
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

      Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "RegistrationPeriod"));

WriteLiteral(" </label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <select");

WriteLiteral(" class=\"form-control control-medium\"");

WriteLiteral(" name=\"TLDPrice\"");

WriteLiteral(" id=\"TLDPrice\"");

WriteLiteral(" onchange=\"ChangeRegisterDuration(this);\"");

WriteLiteral("></select>\r\n            </div>\r\n        </div>\r\n");


// Both name server rows are rendered whichever registrant branch applies.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "PrimaryNameServer"),
                                Html.TextBoxFor(model => model.PNameServer, new {@class = "form-control"}),
                                Html.ValidationMessageFor(model => model.PNameServer), true, "", "", "",
                                ""));
        
 Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "SecondaryNameServer"),
                                Html.TextBoxFor(model => model.SNameServer, new {@class = "form-control"}),
                                Html.ValidationMessageFor(model => model.SNameServer), true, "", "", "",
                                ""));

        
 // Same test as the password block: true renders privacy and a full administrative contact; false
 // renders the four contact-handle selects instead.
 if (!string.IsNullOrEmpty(defConfigProval) && defConfigProval == "Enom".ToUpperInvariant())
 {
WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "DomainPrivacy"));

WriteLiteral("\r\n            </h3>\r\n");

 // Html.CheckBox also writes a hidden "false" input with the same name, so PrivacyAdded still
 // posts a value when the box is unchecked.
 Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "AddPrivacy"),
                                       Html.CheckBox("PrivacyAdded", Model.PrivacyAdded, new { }),
                                       null,
                                       false,
                                       "",
                                       ""));

WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "AdministrativeContact"));

WriteLiteral("\r\n            </h3>\r\n");


 Write(SharedHelpers.RenderFormRow(
          BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "FirstName"),
          Html.TextBoxFor(model => model.FirstName, new {@class = "form-control mandatory"}),
          Html.ValidationMessageFor(model => model.FirstName), true, "", "", "",
          ""));
            
 Write(SharedHelpers.RenderFormRow(
          BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "LastName"),
          Html.TextBoxFor(model => model.LastName, new {@class = "form-control mandatory"}),
          Html.ValidationMessageFor(model => model.LastName), true, "", "", "",
          ""));
            
 Write(SharedHelpers.RenderFormRow(
          BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "Organization"),
          Html.TextBoxFor(model => model.Organization, new {@class = "form-control"}),
          null, true, "", "", "",
          ""));
            
 Write(SharedHelpers.RenderFormRow(
          BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "EmailAddress"),
          Html.TextBoxFor(model => model.Email, new {@class = "form-control  mandatory"}),
          Html.ValidationMessageFor(model => model.Email), true, "", "", "",
          ""));

            
 Write(SharedHelpers.RenderFormRow(
          BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "StreetAddress"),
          Html.TextBoxFor(model => model.Address, new {@class = "form-control  mandatory"}),
          Html.ValidationMessageFor(model => model.Address), true, "", "", "",
          ""));
            
 Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "City"),
                                Html.TextBoxFor(model => model.City, new {@class = "form-control mandatory"}),
                                Html.ValidationMessageFor(model => model.City), true, "", "", "",
                                ""));
            
 // The combobox loads its options from the GetAllCountries action of the Setting controller and
 // preselects Model.Country. It calls Common.GetStates with this form's id on change, and with an
 // extra argument of 1 once loading completes.
 Write(SharedHelpers.RenderFormRow(
          BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "Country"),
          Html.Partial("AsyncCombobox", new AsyncComboboxModel()
                                            {
                                                Id = "Country",
                                                Name = "Country",
                                                Url = Url.Action("GetAllCountries", "Setting"),
                                                SelValue = Model.Country,
                                                CssClass = "form-control-min mandatory",
                                                OnChange = "Common.GetStates(\"registerdomain\")",
                                                OnComplete = "Common.GetStates(\"registerdomain\",1)"
                                            }),
          null, true, "", "", "",
          ""));
// State entry has two alternative spans that the "Other" and "Existing" buttons switch with
// Common.ToggleState (1 and 0). existingSpan holds the ExistingState select, and otherSpan, hidden
// at first, holds the free-text NewState box.
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

           Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "ProvinceState"));

WriteLiteral("</label>\r\n\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" id=\"existingSpan\"");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(" style=\"width: 83%\"");

WriteLiteral(">\r\n                            <select");

WriteLiteral(" id=\"ExistingState\"");

WriteLiteral(" name=\"ExistingState\"");

WriteLiteral(" class=\"form-control mandatory \"");

WriteLiteral("></select>\r\n                            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

WriteLiteral(" onclick=\"Common.ToggleState(\'registerdomain\', 1);\"");

WriteLiteral(">");

                                                                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "Other"));

WriteLiteral("</button>\r\n                        </span>\r\n                        <span");

WriteLiteral(" style=\"display: none; width: 83%\"");

WriteLiteral(" id=\"otherSpan\"");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n");

               
                   // ViewBag is dynamic, so a missing IsExisting is null, and null != "0" is true.
                   // Any value other than "0" leaves the text box empty; only "0" prefills it with
                   // Model.State.
                   var isExisting = (ViewBag.IsExisting != "0") ? "" : Model.State;
                
WriteLiteral("\r\n\r\n");

WriteLiteral("                            ");

                       // maxlength 25 limits typing in the browser only; server-side limits, if
                       // any, come from validation on NewState.
                       Write(Html.TextBoxFor(model => model.NewState,
                                                 new
                                                     {
                                                         @class = "form-control mandatory",
                                                         @maxlength = "25",
                                                         spellcheck = "false",
                                                         Value = isExisting
                                                     }));

WriteLiteral("\r\n                            <button");

WriteLiteral(" id=\"LinkExisting\"");

WriteLiteral(" name=\"LinkExisting\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

WriteLiteral(" onclick=\"Common.ToggleState(\'registerdomain\', 0);\">");

                                                                                                                                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "Existing"));

WriteLiteral("</button>\r\n                            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hiddenState\"");

WriteAttribute("value", Tuple.Create(" value=\"", 7834), Tuple.Create("\"", 7854)
, Tuple.Create(Tuple.Create("", 7842), Tuple.Create<System.Object, System.Int32>(Model.State
, 7842), false)
);

// IsExisting is posted and always starts at "0" in the markup, whatever ViewBag.IsExisting held.
WriteLiteral("/>\r\n                        </span>\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"IsExisting\"");

WriteLiteral(" name=\"IsExisting\"");

WriteLiteral(" value=\"0\"");

WriteLiteral("/>\r\n                    </span>\r\n");

WriteLiteral("                    ");

Write(Html.ValidationMessageFor(model => model.NewState));

WriteLiteral("\r\n\r\n                </div>\r\n            </div>\r\n");

 Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "ZipPostalCode"),
                                Html.TextBoxFor(model => model.ZIPCode, new {@class = "form-control mandatory"}),
                                Html.ValidationMessageFor(model => model.ZIPCode), true, "", "", "",
                                ""));
            
 Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "PhoneNo"),
                                Html.TextBoxFor(model => model.Phone, new {@class = "form-control mandatory"}),
                                Html.ValidationMessageFor(model => model.Phone), true, "", "", "", ""));
            

 Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "FaxNo"),
                                Html.TextBoxFor(model => model.Fax, new {@class = "form-control mandatory"}),
                                Html.ValidationMessageFor(model => model.Fax), true, "", "", "",
                                 ""));
 }
 else
 {
// The Owner, Admin, Tech and Bill handle selects are written empty; RegisterDomain.GetAllContacts
// in the script fills them in this branch.
WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

           Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "ContactAssociation"));

WriteLiteral("\r\n            </h3>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

           Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "OwnerContact"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"OwnerHandle\"");

WriteLiteral(" name=\"OwnerHandle\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

           Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "AdminContact"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"AdminHandle\"");

WriteLiteral(" name=\"AdminHandle\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

           Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "TechContact"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"TechHandle\"");

WriteLiteral(" name=\"TechHandle\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

           Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "BillContact"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"BillHandle\"");

WriteLiteral(" name=\"BillHandle\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </div>\r\n");

 }

// The submit button sends the form through the AJAX options above, while Cancel only calls
// Layout.CloseModelDialog and posts nothing.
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

WriteLiteral(" id=\"registerButton\"");

WriteLiteral(" name=\"registerButton\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "RegisterDomain"));

WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                               Write(BRARENEX.Web.Common.Localizer.T(Html, "register-domain", "Cancel"));

WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

}

// The script sits after the closing form tag but inside the outer div, so its calls can find the
// fields rendered above.
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

// Unobtrusive validation reads data-val attributes when the page first loads, so this call
// registers the rules for #registerdomain when the markup arrives later.
WriteLiteral(">\r\n        $.validator.unobtrusive.parse(\'#registerdomain\');\r\n        if (\"");

               
        // Mirrors the server-side branch so GetAllContacts runs only when the handle selects
        // exist. An empty registrant name gives "" != "ENOM", which is true, matching the server's
        // else branch for empty names.
        Write(defConfigProval);

WriteLiteral("\" != \"ENOM\") {\r\n            Reg" +
@"isterDomain.GetAllContacts('registerdomain', 'registerButton', """);

                                                                    
        Write(defConfigProval);

WriteLiteral("\", \'");

                                                                                            
        // TldId goes to both GetAllContacts and TLDPricing, so contacts and prices load for the
        // TLD being registered.
        Write(Model.TldId);

WriteLiteral("\');\r\n        }\r\n        DomainTLD.TLDPricing(\'");

                        
        Write(Model.TldId);

// Keeps the selected option's text up to its first space: "2 Years" sets RegisterDuration to "2".
// Text with no space gives indexOf -1, and substr with a negative length returns "", which leaves
// the field empty.
WriteLiteral(@"');

        function ChangeRegisterDuration(sender) {
            var duration = $(sender).children(""option:selected"").text();
            $('#RegisterDuration').val(duration.substr(0, duration.indexOf(' ')));
        }
    </script>
</div>
");

        }
    }
}
