/*
 * Renders the form for changing a registered domain's administrative contact and submits it by
 * Ajax to the AdministrativeContact action of DomainRegistration. Execute first sets the page
 * title and breadcrumb on the model. It then derives the registrar name from TempData and a
 * fallback state value, and writes hidden identifiers plus read-only rows for the domain and the
 * current contact. The registrar name selects one of two bodies: a full address form with country
 * and state pickers, or a single contact-handle selector. A closing script re-parses unobtrusive
 * validation for the container and, when the registrar name differs from the compared constant,
 * calls a client function with the registrar name and TLD id.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.RegisteredDomains;
    using BRARENEX.Web.Models.Shared;

    /// <summary>
    /// View page bound to DomainContactModel; all output is produced by Execute writing literals
    /// and helper results in document order.
    /// </summary>
    public class _Page_Views_DomainRegistration_AdministrativeContact_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.RegisteredDomains.DomainContactModel>
    {
        public _Page_Views_DomainRegistration_AdministrativeContact_cshtml()
        {
        }

        /// <summary>
        /// Casts the running application object to global_asax; the cast throws if the application
        /// instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Writes the whole page. The registrar test at the first branch decides which fields
        /// exist, so the posted form carries either address fields or adminSelectedHandle, never
        /// both.
        /// </summary>
        public override void Execute()
        {
    // Title and breadcrumb entries are localized from the change-contact resource set and stored
    // on the model itself.
    Model.Title = Localizer.T(Html, "change-contact", "Quick-Link1-EditAdminContact");
    Model.BredCrums = new List<string>
    {
        Localizer.T(Html, "change-contact", "RegisteredDomains") , 
        Localizer.T(Html, "change-contact", "Quick-Link1-EditAdminContact")
    };
    // The response of the post replaces the contents of the element with id admincontact.
    // Layout.Loading is switched on before the request and off when it completes, whether it
    // succeeds or fails.
    AjaxOptions objAjaxOptions = new AjaxOptions
        {
            HttpMethod = "Post",
            InsertionMode = InsertionMode.Replace,
            UpdateTargetId = "admincontact",
            OnBegin = "Layout.Loading(true);",
            OnComplete = "Layout.Loading(false);"
        };
    // When StateProvince is null it is also written back to the model as "0". For example, a null
    // StateProvince yields "0" both here and in the hiddenState input further down, while a value
    // such as "ON" passes through unchanged.
    string strHiddentState = Model.StateProvince ?? (Model.StateProvince = "0");
    // Convert.ToString turns a missing TempData entry into an empty string, so a missing value
    // never matches the compared registrar name and the handle-selector branch is taken. The value
    // is upper-cased so that the later comparisons, including the one in the script, do not depend
    // on letter case.
    string strRegistrarType = Convert.ToString(TempData["RegistrantName"]).ToUpperInvariant();

WriteLiteral("\r\n\r\n");

WriteLiteral("<div");

// This id is the Ajax UpdateTargetId and the selector used for validation parsing at the end. The
// form is written inside this div, so each response replaces the form as well.
WriteAttribute("id", Tuple.Create(" id=\"", 929), Tuple.Create("\"", 943)
, Tuple.Create(Tuple.Create("", 934), Tuple.Create<System.Object, System.Int32>("admincontact", 934), false)
);

WriteLiteral(">\r\n\r\n");

 // The using block closes the form tag when disposed, so every field written before the closing
 // brace is posted with it.
 using (Ajax.BeginForm("AdministrativeContact", "DomainRegistration", objAjaxOptions, new { @id = "form-horizontal", @Name = "admincontact", @class = "admincontact" }))
{

// RegistrationId, DomainName and RegistrantName travel as hidden inputs, so the post carries the
// record identity without any visible field.
WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"RegistrationId\"");

WriteLiteral(" id=\"RegistrationId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1200), Tuple.Create("\"", 1229)
, Tuple.Create(Tuple.Create("", 1208), Tuple.Create<System.Object, System.Int32>(Model.RegistrationId, 1208), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"DomainName\"");

WriteLiteral(" id=\"DomainName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1297), Tuple.Create("\"", 1322)
, Tuple.Create(Tuple.Create("", 1305), Tuple.Create<System.Object, System.Int32>(Model.DomainName, 1305), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"RegistrantName\"");

WriteLiteral(" id=\"RegistrantName\"");

// Posts the upper-cased registrar name rather than the raw TempData value.
WriteAttribute("value", Tuple.Create(" value=\"", 1398), Tuple.Create("\"", 1421)
, Tuple.Create(Tuple.Create("", 1406), Tuple.Create<System.Object, System.Int32>(strRegistrarType, 1406), false)
);

WriteLiteral(" />\r\n");

// Domain name and current contact handle are displayed as labels only and are not editable here.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "DomainName"), InputMaskHelper.DisplayLabel(Html, Model.DomainName, ""), null));

Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "change-contact", "CurrAdminContact"), InputMaskHelper.DisplayLabel(Html, Model.Handle, ""), null));

     // Case-insensitive match on the registrar name selects the editable address form; any other
     // value, including an empty one, selects the handle dropdown.
     if (strRegistrarType.ToUpperInvariant() == "Enom".ToUpperInvariant())
    {
        
   // Each RenderFormRow call pairs a localized label with an input bound to a model property and,
   // where given, its validation message. The mandatory CSS class marks the required inputs.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "Organization"), 
                                                                      Html.TextBoxFor(model => model.Organization, new {@class = "form-control"}), 
                                                                      null, true));

   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "FirstName"), 
                                                                      Html.TextBoxFor(model => model.FName, new {@class = "form-control mandatory"}), 
                                                                      Html.ValidationMessageFor(model => model.FName), true));

   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "LastName"), 
                                                                      Html.TextBoxFor(model => model.LName, new {@class = "form-control mandatory"}), 
                                                                      Html.ValidationMessageFor(model => model.LName), true));

   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "StreetAddress"), 
                                                                      Html.TextBoxFor(model => model.Address1, new {@class = "form-control  mandatory"}), 
                                                                      Html.ValidationMessageFor(model => model.Address1), true));

   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "StreetAddress2"), 
                                                                      Html.TextBoxFor(model => model.Address2, new {@class = "form-control  mandatory"}),
                                                                      Html.ValidationMessageFor(model => model.Address2), true));

   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "EmailAddress"), 
                                                                      Html.TextBoxFor(model => model.EmailAddress, new {@class = "form-control  mandatory"}), 
                                                                      Html.ValidationMessageFor(model => model.EmailAddress), true));

   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "City"), 
                                                                      Html.TextBoxFor(model => model.City, new {@class = "form-control mandatory"}), 
                                                                      Html.ValidationMessageFor(model => model.City), true));

   // The country list is supplied from the GetAllCountries action of Setting, with the model's
   // Country as the selected value. Common.GetStates is called with the form name on change, and
   // with an extra argument 1 once the list has loaded.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "Country"), 
                                                                      Html.Partial("AsyncCombobox", 
                                                                                   new AsyncComboboxModel
                                                                                       {
                                                                                           Id = "Country", 
                                                                                           Name = "Country", 
                                                                                           Url = Url.Action("GetAllCountries", "Setting"), 
                                                                                           SelValue = Model.Country, 
                                                                                           CssClass = "form-control-min mandatory", 
                                                                                           OnChange = "Common.GetStates(\"admincontact\")", 
                                                                                           OnComplete = "Common.GetStates(\"admincontact\",1)"
                                                                                       }), 
                                                                      null, true));

// The province/state row is written by hand because it holds two alternative inputs: an
// ExistingState select and a free-text NewState box, each inside its own span.
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                                    Write(Localizer.T(Html, "register-domain", "ProvinceState"));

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

// Common.ToggleState is called with 1 from this button and with 0 from the button in the other
// span, switching which input the user sees.
WriteLiteral(" onclick=\"Common.ToggleState(\'admincontact\', 1);\"");

WriteLiteral(">");

                                                                                                                                                                                      Write(Localizer.T(Html, "register-domain", "Other"));

WriteLiteral("</button>\r\n                        </span>\r\n                        <span");

// The free-text span starts hidden, so the select is the visible choice on first render.
WriteLiteral(" style=\"display: none; width: 83%\"");

WriteLiteral(" id=\"otherSpan\"");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n");

                            // Prefills the free-text state only when ViewBag.IsExisting equals
                            // "0". For example, "0" with a model State of "Lagos" gives "Lagos";
                            // any other value gives an empty box.
                            string newState = ViewBag.IsExisting != "0" ? "" : Model.State;

WriteLiteral("\r\n\r\n");

WriteLiteral("                            ");

                       // Name is NewState, matching the model property whose validation message is
                       // written below the row, so the posted text binds to it.
                       Write(Html.TextBox("NewState", newState, new {@class = "form-control mandatory", maxlength = "25", disabled = "false", value = newState}));

WriteLiteral("\r\n                            <button");

WriteLiteral(" id=\"LinkExisting\"");

WriteLiteral(" name=\"LinkExisting\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

WriteLiteral(" onclick=\"Common.ToggleState(\'admincontact\', 0);\"");

WriteLiteral(">");

                                                                                                                                                                                     Write(Localizer.T(Html, "register-domain", "Existing"));

WriteLiteral("</button>\r\n                            <input");

WriteLiteral(" type=\"hidden\"");

// Carries the state fallback computed at the top of Execute. It has no name attribute, so it is
// not posted.
WriteLiteral(" id=\"hiddenState\"");

WriteAttribute("value", Tuple.Create(" value=\"", 5325), Tuple.Create("\"", 5342)
, Tuple.Create(Tuple.Create("", 5333), Tuple.Create<System.Object, System.Int32>(strHiddentState, 5333), false)
);

WriteLiteral("/>\r\n                        </span>\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

// Posted as IsExisting and always rendered with "0"; any other value can only come from
// client-side changes.
WriteLiteral(" id=\"IsExisting\"");

WriteLiteral(" name=\"IsExisting\"");

WriteLiteral(" value=\"0\"");

WriteLiteral("/>\r\n                    </span>\r\n");

WriteLiteral("                    ");

               Write(Html.ValidationMessageFor(model => model.NewState));

WriteLiteral("\r\n\r\n                </div>\r\n            </div>\r\n");

   // Postal code, phone and fax complete the address branch using the same label, input and
   // validation pattern as the earlier rows.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "ZipPostalCode"), 
                                                                      Html.TextBoxFor(model => model.PostalCode, new {@class = "form-control mandatory"}), 
                                                                      Html.ValidationMessageFor(model => model.PostalCode), true));

   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "PhoneNo"), 
                                                                      Html.TextBoxFor(model => model.Phone, new {@class = "form-control mandatory"}), 
                                                                      Html.ValidationMessageFor(model => model.Phone), true));

   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "FaxNo"), 
                                                                      Html.TextBoxFor(model => model.Fax, new {@class = "form-control mandatory"}), 
                                                                      Html.ValidationMessageFor(model => model.Fax), true));

    }
    else
    {

// Keeps the current handle as a posted field named adminSelectedHandle, alongside the new choice
// in the Handle select.
WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"adminSelectedHandle\"");

WriteLiteral(" id=\"adminSelectedHandle\"");

WriteAttribute("value", Tuple.Create(" value=\"", 6388), Tuple.Create("\"", 6409)
, Tuple.Create(Tuple.Create("", 6396), Tuple.Create<System.Object, System.Int32>(Model.Handle, 6396), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

                                                                    Write(Localizer.T(Html, "change-contact", "NewAdminContact"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

// The Handle select is written without options; nothing in Execute fills it.
WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"Handle\"");

WriteLiteral(" name=\"Handle\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </div>\r\n");

    }

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

// The submit button posts through the Ajax form above, not by full page navigation.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" id=\"btnToDisable\"");

WriteLiteral(" name=\"btnToDisable\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                                                                                                      Write(Localizer.T(Html, "change-contact", "Save"));

WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel does not post; it only calls Layout.CloseModelDialog on the client.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                                                                           Write(Localizer.T(Html, "change-contact", "Cancel"));

WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

}

WriteLiteral("</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// Validation rules on markup inserted after page load are not picked up automatically, so the
// admincontact div is parsed again each time this view is rendered.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#admincontact\');\r\n    if (\"");

       Write(strRegistrarType);

// The registrar name is compared as an upper-cased string, matching the upper-casing done in
// Execute.
WriteLiteral("\" != \"ENOM\") {\r\n        RegisterDomain.GetAllContactsForUpdateContacts(\"");

                                                  Write(strRegistrarType);

WriteLiteral("\",\"");

                                                                        // The TLD id is passed with the registrar name as
                                                                        // the second string argument of the client call.
                                                                        Write(Model.TldId);

WriteLiteral("\");\r\n    }\r\n</script>\r\n\r\n");

        }
    }
}
