/*
 * Renders an AJAX form for changing a registered domain's technical contact. The result replaces
 * the element with id "techcontact" after each post. Hidden fields carry the domain name,
 * registration id and upper-cased registrant name back to the DomainRegistration controller's
 * TechnicalContact action. If the registrant matches one literal name, the form shows editable
 * contact fields with country and state pickers; for any other registrant it shows only an empty
 * handle selector. A closing script registers validation rules for the inserted markup.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Resources;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.Shared;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Mvc.Async;
    using System.Web.Routing;
    using System.Web.Security.AntiXss;
    using BRARENEX.Web;
    using System.Runtime.CompilerServices;
    
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/DomainRegistration/TechnicalContact.cshtml")]
    [CompilerGeneratedAttribute()]
    public class _Page_Views_DomainRegistration_TechnicalContact_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.RegisteredDomains.DomainContactModel>
    {
        
        public _Page_Views_DomainRegistration_TechnicalContact_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application object to global_asax; an application of any other type
        /// makes the getter throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        #line hidden

        /// <summary>
        /// Writes the whole fragment top to bottom in a single pass; every branch decision depends
        /// on the registrant name read once near the start.
        /// </summary>
        public override void Execute()
        {
            
            #line 2 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
  
    // Title and breadcrumb texts are resolved through the localizer and stored on the model; the
    // breadcrumb list holds two entries, the section name and then the page name.
    Model.Title = Localizer.T(Html, "change-contact", "Quick-Link1-EditTechnicalContact");
    Model.BredCrums = new List<string>() { Localizer.T(Html, "change-contact", "RegisteredDomains"), Localizer.T(Html, "change-contact", "Quick-Link1-EditTechnicalContact") };
    
    // Posts the form with an HTTP POST and replaces the contents of the element with id
    // "techcontact" with the response. Layout.Loading(true) runs before the request and
    // Layout.Loading(false) runs after it completes, whether it succeeds or fails.
    var option = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, UpdateTargetId = "techcontact", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };
    // The ?? assignment writes "0" back into Model.StateProvince when it is null, so the model and
    // existingUrl agree. A null StateProvince yields "0"; a value such as "12" is kept unchanged.
    var existingUrl = Model.StateProvince ?? ( Model.StateProvince = "0");
    // Convert.ToString on a missing TempData entry returns an empty string, so ToUpperInvariant
    // cannot hit null. Reading TempData also marks the entry for removal at the end of the
    // request. For example, "abc" becomes "ABC".
    var registrant = Convert.ToString(TempData["RegistrantName"]).ToUpperInvariant();
    // Assigned only inside the matching-registrant branch, just before the NewState text box uses
    // it.
    string state;

#line default
#line hidden
WriteLiteral("\r\n\r\n<div");

WriteAttribute("id", Tuple.Create(" id=\"", 936), Tuple.Create("\"", 950)
, Tuple.Create(Tuple.Create("", 941), Tuple.Create<System.Object, System.Int32>("techcontact", 941), false)
);

WriteLiteral(">\r\n\r\n");

            
            #line 13 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
     // Disposing the form at the end of this using block writes the closing form tag. All inputs
     // below must stay inside the block so they are posted.
     using (Ajax.BeginForm("TechnicalContact", "DomainRegistration", option, new { @class = "form-horizontal", id = "techcontact", name = "techcontact" }))
    {

#line default
#line hidden
WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"DomainName\"");

WriteLiteral(" id=\"DomainName\"");

// The domain name is HTML-encoded into a hidden field so the post identifies the domain without
// the user editing it.
WriteAttribute("value", Tuple.Create(" value=\"", 1192), Tuple.Create("\"", 1217)
, Tuple.Create(Tuple.Create("", 1200), Tuple.Create<System.Object, System.Int32>(Model.DomainName, 1200), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"RegistrationId\"");

WriteLiteral(" id=\"RegistrationId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1293), Tuple.Create("\"", 1322)
, Tuple.Create(Tuple.Create("", 1301), Tuple.Create<System.Object, System.Int32>(Model.RegistrationId, 1301), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"RegistrantName\"");

WriteLiteral(" id=\"RegistrantName\"");

// Posts back the upper-cased registrant, not the raw TempData value.
WriteAttribute("value", Tuple.Create(" value=\"", 1398), Tuple.Create("\"", 1421)
, Tuple.Create(Tuple.Create("", 1406), Tuple.Create<System.Object, System.Int32>(registrant, 1406), false)
);

WriteLiteral(" />\r\n");

            
            #line 18 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
        // These two rows are display-only: the domain name and the current contact handle, each
        // shown as a label.
        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "DomainName"), InputMaskHelper.DisplayLabel(Html, Model.DomainName, ""), null, false));
        

#line default
#line hidden
            
            #line 19 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
         Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "change-contact", "CurrTechContact"), InputMaskHelper.DisplayLabel(Html, Model.Handle, ""), null, false));

#line default
#line hidden
            
            #line 20 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
         // Both sides are upper-cased invariantly, so the match ignores case. An empty registrant
         // fails the match and falls to the handle-selector branch.
         if (registrant.ToUpperInvariant() == "Enom".ToUpperInvariant())
        {
            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
             Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "Organization"), Html.TextBoxFor(model => model.Organization, new { @class = "form-control" })));

#line default
#line hidden
            
            #line 23 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
             Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "FirstName"), Html.TextBoxFor(model => model.FName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.FName)));

#line default
#line hidden
            
            #line 24 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
             Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "LastName"), Html.TextBoxFor(model => model.LName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.LName)));

#line default
#line hidden
            
            #line 25 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
             Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "StreetAddress"), Html.TextBoxFor(model => model.Address1, new { @class = "form-control  mandatory" }), Html.ValidationMessageFor(model => model.Address1)));

#line default
#line hidden
            
            #line 26 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
             Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "StreetAddress2"), Html.TextBoxFor(model => model.Address2, new { @class = "form-control  mandatory" }), Html.ValidationMessageFor(model => model.Address2)));

#line default
#line hidden
            
            #line 27 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
             Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "EmailAddress"), Html.TextBoxFor(model => model.EmailAddress, new { @class = "form-control  mandatory" }), Html.ValidationMessageFor(model => model.EmailAddress)));

#line default
#line hidden
            
            #line 28 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
             Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "City"), Html.TextBoxFor(model => model.City, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.City)));

#line default
#line hidden
            
            #line 29 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
             // The country list loads from Setting/GetAllCountries with Model.Country preselected.
             // After the list loads and on every change, Common.GetStates is called with the form
             // id; the load call passes an extra argument of 1.
             Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "Country"), Html.Partial("AsyncCombobox", new AsyncComboboxModel { Id = "Country", Name = "Country", Url = Url.Action("GetAllCountries", "Setting"), SelValue = Model.Country, CssClass = "form-control-min mandatory", OnChange = "Common.GetStates(\"techcontact\")", OnComplete = "Common.GetStates(\"techcontact\",1)" })));

#line default
#line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 31 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
                                              // The state row is built by hand rather than through
                                              // RenderFormRow because it holds two alternative
                                              // inputs in sibling spans.
                                              Write(Localizer.T(Html, "register-domain", "ProvinceState"));

#line default
#line hidden
WriteLiteral("</label>\r\n\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n                        <span");

// existingSpan, holding the ExistingState select, starts visible. otherSpan below starts hidden by
// its inline display: none. The select is written with no options.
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

// Calls the client toggle with the form id and flag 1, the value used by the "Other" button. The
// "Existing" button below passes 0.
WriteLiteral(" onclick=\"Common.ToggleState(\'techcontact\', 1);\"");

WriteLiteral(">");

            
            #line 35 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
                                                                                                                                                   Write(Localizer.T(Html, "register-domain", "Other"));

#line default
#line hidden
WriteLiteral("</button>\r\n                        </span>\r\n                        <span");

WriteLiteral(" style=\"display: none; width: 83%\"");

WriteLiteral(" id=\"otherSpan\"");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n");

            
            #line 37 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
                            
                            
                            #line default
                            #line hidden
            
            #line 38 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
                       // When ViewBag.IsExisting is "0", the free-text state is prefilled from
                       // Model.State. Any other value leaves it empty; for example, "1" gives "".
                       state = ViewBag.IsExisting != "0" ? "" : Model.State;

#line default
#line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("                            ");

            
            #line 40 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
                       // The text box is named NewState, matching the model property that the
                       // validation message further down reports on. The same state value is also
                       // passed as the value attribute.
                       Write(Html.TextBox("NewState", state, new { @class = "form-control mandatory", size = "25", @disabled = "false", value = state }));

#line default
#line hidden
WriteLiteral("\r\n                            <button");

WriteLiteral(" id=\"LinkExisting\"");

WriteLiteral(" name=\"LinkExisting\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

WriteLiteral(" onclick=\"Common.ToggleState(\'techcontact\', 0);\"");

WriteLiteral(">");

            
            #line 42 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
                                                                                                                                                                                                                      Write(Localizer.T(Html, "register-domain", "Existing"));

#line default
#line hidden
WriteLiteral("</button>\r\n                            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hiddenState\"");

// Carries the StateProvince value, or "0" when it was null, for client-side use; with no name
// attribute it is not posted.
WriteAttribute("value", Tuple.Create(" value=\"", 5320), Tuple.Create("\"", 5337)
, Tuple.Create(Tuple.Create("", 5328), Tuple.Create<System.Object, System.Int32>(existingUrl, 5328), false)
);

WriteLiteral("/>\r\n                        </span>\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"IsExisting\"");

WriteLiteral(" name=\"IsExisting\"");

// Starts at "0", pairing with the initially visible existing-state span. Only client code changes
// it.
WriteLiteral(" value=\"0\"");

WriteLiteral("/>\r\n                    </span>\r\n");

WriteLiteral("                    ");

            
            #line 48 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
               // Only NewState gets a validation message in this row; ExistingState has none.
               Write(Html.ValidationMessageFor(model => model.NewState));

#line default
#line hidden
WriteLiteral("\r\n\r\n                </div>\r\n            </div>\r\n");

            
            #line 52 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
             Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "ZipPostalCode"), Html.TextBoxFor(model => model.PostalCode, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.PostalCode)));

#line default
#line hidden
            
            #line 53 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
             Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "PhoneNo"), Html.TextBoxFor(model => model.Phone, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.Phone)));

#line default
#line hidden
            
            #line 54 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
             Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "FaxNo"), Html.TextBoxFor(model => model.Fax, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.Fax)));

#line default
#line hidden
        }
        else
        {

#line default
#line hidden
// For non-matching registrants, the current handle goes into a hidden field and the contact-detail
// inputs are not rendered at all.
WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"techSelectedHandle\"");

WriteLiteral(" id=\"techSelectedHandle\"");

WriteAttribute("value", Tuple.Create(" value=\"", 6381), Tuple.Create("\"", 6402)
, Tuple.Create(Tuple.Create("", 6389), Tuple.Create<System.Object, System.Int32>(Model.Handle, 6389), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 57 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
                                              Write(Localizer.T(Html, "change-contact", "NewTechContact"));

#line default
#line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <select");

// The Handle select is emitted with no options by the server.
WriteLiteral(" id=\"Handle\"");

WriteLiteral(" name=\"Handle\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n                    </span>\r\n                </div>\r\n            </div>\r\n");

        }

#line default
#line hidden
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

// Submitting posts through the AJAX form above, so the page is not reloaded.
WriteLiteral(" id=\"btnToDisable\"");

WriteLiteral(" name=\"btnToDisable\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 69 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
                                                                                                                              Write(Localizer.T(Html, "change-contact", "Save"));

#line default
#line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel closes the dialog through Layout.CloseModelDialog without posting anything.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 70 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
                                                                                                                                        Write(Localizer.T(Html, "change-contact", "Cancel"));

#line default
#line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 73 "..\..\Views\DomainRegistration\TechnicalContact.cshtml"
    }

#line default
#line hidden
WriteLiteral("</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// Unobtrusive validation attaches only to markup present when the page first loads. Re-parsing
// "#techcontact" registers the rules for fields delivered in this fragment, including those in a
// replaced AJAX response. Without it, the validation messages above would not appear on the
// client.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#techcontact\');\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
