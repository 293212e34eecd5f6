/*
 * Renders the add-or-edit billing profile form for one user as an Ajax form that posts to the User
 * controller's SetBillingProfile action and swaps the response into the #BillingProfile container.
 * Execute first reads the wizard, tabs, host-billing and existing-state flags from ViewData and
 * ViewBag. It then writes, in order, the hidden round-trip fields, the contact and address rows, a
 * payment section whose shape depends on the session role, any custom fields and the buttons. Edit
 * mode is keyed on BillingProfileId > 0: it disables the expiry selects and the payment-mode
 * radios and adds hidden Month and Year fields in their place. A closing script sets up the state
 * toggle, validation and the visible payment section from values written earlier in the same
 * output.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.Gateway;
    using ASP;
    
    
    /// <summary>
    /// Strongly typed view over BillingProfileModel. Execute writes the markup strictly in order,
    /// so moving a Write call moves its element in the response and can break the client script
    /// that looks elements up by id.
    /// </summary>
    public class _Page_Views_User_BillingProfile_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.BillingProfileModel> {
        
        public _Page_Views_User_BillingProfile_cshtml() {
        }
        
        /// <summary>
        /// Casts the request's HttpApplication to global_asax; the cast throws InvalidCastException
        /// if the running application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Produces the whole response in one pass. It also writes Title and BredCrums onto the
        /// model before any markup is emitted, and it reads the session role, the logged-in user id
        /// and several ViewBag entries along the way.
        /// </summary>
        public override void Execute() {
            
            #line 1 "..\..\Views\User\BillingProfile.cshtml"
  
    // The title uses the TH-AddProfile key in every case, while the breadcrumb below switches
    // between edit and add text.
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "TH-AddProfile");
    // Two breadcrumb entries: the billing-profile list text, then the edit text when
    // BillingProfileId > 0 (an existing profile) or the add text when it is 0 or less.
    Model.BredCrums = new List<string>() { BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "Quick-Link1-BillingProfile"), Model.BillingProfileId > 0 ? BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "TH-EditProfile") : BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "TH-AddProfile") };
    // Wizard mode stays off unless ViewData carries IsWizard. Convert.ToBoolean accepts a bool or
    // a "true"/"false" string; a string such as "1" makes it throw FormatException.
    var isWizard = false;
    if (ViewData["IsWizard"] != null) { isWizard = Convert.ToBoolean(ViewData["IsWizard"]); }

    // IsTabs is read as a number first, so "1" or 1 turns tabs on and "0" turns them off. A string
    // such as "true" fails in Convert.ToInt32 with FormatException.
    var isTabs = false;
    if (ViewData["IsTabs"] != null) { isTabs = Convert.ToBoolean(Convert.ToInt32(ViewData["IsTabs"])); }

    // Kept dynamic because ViewBag.HostBilling has no static type. A missing value falls back to
    // the string "false" so that the bool.Parse below has something to parse.
    dynamic isHostBilling;
    if (!(ViewBag.HostBilling != null))        
      isHostBilling = "false";
    else
      isHostBilling = ViewBag.HostBilling;

    // Builds the OnComplete script for the Ajax form. A host session with host billing only hides
    // the loading indicator. In every other case it also reloads the BillingProfiles list for
    // Model.UserId. The && short-circuits, so bool.Parse runs only for host sessions; a value
    // other than "true" or "false" then throws FormatException.
    var customDialogHeading = (BRARENEX.Web.Common.SessionObjects.IsHost && bool.Parse(isHostBilling) ? "Layout.Loading(false);" : "Layout.Loading(false);Layout.LoadContent('" + Url.Action("BillingProfiles","User",new { userId = Model.UserId }) + "')");
    // Ajax form settings: POST, with the response replacing the contents of the element whose id
    // is BillingProfile, that is, the div that wraps this form. OnBegin shows the loading
    // indicator, and OnComplete runs the script chosen above.
    var ajaxDBPOptions = new AjaxOptions { HttpMethod = "POST", InsertionMode = InsertionMode.Replace, UpdateTargetId = "BillingProfile", OnBegin = "Layout.Loading(true);", OnComplete = customDialogHeading };

    if (ViewData["IsWizard"] != null) { isWizard = Convert.ToBoolean(ViewData["IsWizard"]); }
    // The name is misleading: this holds the literal attribute text "disabled" when editing an
    // existing profile, and an empty string otherwise. It is written raw inside the expiry select
    // tags and the payment-mode radio tags.
    var month = "";
    if (Model.BillingProfileId > 0) { month = "disabled"; }

#line default
#line hidden
            
            #line 26 "..\..\Views\User\BillingProfile.cshtml"
// This div is the Ajax UpdateTargetId. Renaming its id breaks where the form response lands.
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"BillingProfile\"");

WriteLiteral(">\r\n");

            
            #line 28 "..\..\Views\User\BillingProfile.cshtml"
    
            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\User\BillingProfile.cshtml"
      // The using block disposes the form writer at its end, which closes the form tag, so every
      // field written inside the block belongs to the billingProfile form. The form id is also the
      // one the closing script and the client helpers receive.
      using (Ajax.BeginForm("SetBillingProfile", "User", ajaxDBPOptions, new { @class = "form-horizontal", id = "billingProfile", name = "billingProfile" }))
      {
        // Any value of Model.IsHtml other than true yields 0. The number goes into the htmlflag
        // hidden field, which the closing script reads to choose the payment section.
        int IsHtml = Model.IsHtml == true ? 1 : 0;
        var  SubmitValue = Model.BillingProfileId > 0 ? BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "UpdateBillingProfile") : BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "AddBillingProfile");

#line default
#line hidden
            
            #line 31 "..\..\Views\User\BillingProfile.cshtml"
   // These hidden fields carry the user id, Flag, profile id and card type id back on post, so the
   // server knows which user and profile the submission belongs to.
   Write(Html.HiddenFor(model => model.UserId));

            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\User\BillingProfile.cshtml"
                                        
            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\User\BillingProfile.cshtml"
                                            Write(Html.HiddenFor(model => model.Flag));

            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\User\BillingProfile.cshtml"
                                                                    
            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\User\BillingProfile.cshtml"
                                                                        Write(Html.HiddenFor(model => model.BillingProfileId));

            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\User\BillingProfile.cshtml"
                                                                                              
            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                  // CreditCardTypeId travels only as a hidden field.
                                                                                                  // The view shows no input for it.
                                                                                                  Write(Html.HiddenFor(model => model.CreditCardTypeId));

            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                       
            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                           // Emits the anti-forgery token inside the form so
                                                                                                                           // that it is posted along with the fields.
                                                                                                                           Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
// Plain hidden input holding IsHtml as 1 or 0. Its name differs from the IsHtml radios, so it is
// posted under its own key.
WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"htmlflag\"");

WriteLiteral(" name=\"htmlflag\"");

WriteAttribute("value", Tuple.Create(" value=", 2662), Tuple.Create("", 2683), 
            Tuple.Create(Tuple.Create("", 2669), Tuple.Create<System.Object, System.Int32>(IsHtml
            
            #line 32 "..\..\Views\User\BillingProfile.cshtml"
, 2669), false)
);

WriteLiteral(" />\r\n");

            
            #line 33 "..\..\Views\User\BillingProfile.cshtml"
        // In wizard mode the post carries Wizard=1 and StepName=BillingProfile, letting the
        // receiving action tell a wizard step apart from a standalone edit.
        if (isWizard)
        {
            BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "Next");

#line default
#line hidden
WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"Wizard\"");

WriteLiteral(" name=\"Wizard\"");

WriteLiteral(" value=\"1\"");

WriteLiteral(" />    \r\n");

WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"StepName\"");

WriteLiteral(" name=\"StepName\"");

WriteAttribute("value", Tuple.Create(" value=\"", 3080), Tuple.Create("\"", 3097), 
            Tuple.Create(Tuple.Create("", 3088), Tuple.Create<System.Object, System.Int32>("BillingProfile"
            
            #line 38 "..\..\Views\User\BillingProfile.cshtml"
                        , 3088), false)
);

WriteLiteral("/>\r\n");

            
            #line 39 "..\..\Views\User\BillingProfile.cshtml"
        }
        // In tabs mode the post carries Tabs=1. Without it the field is absent from the request.
        if (isTabs)
        {

#line default
#line hidden
WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"Tabs\"");

WriteLiteral(" name=\"Tabs\"");

WriteLiteral(" value=\"1\"");

WriteLiteral(" />\r\n");

            
            #line 41 "..\..\Views\User\BillingProfile.cshtml"
        }
        
            
            #line default
            #line hidden
            
            #line 42 "..\..\Views\User\BillingProfile.cshtml"
   // Shows the user name from ViewBag as display text only. No input is rendered, so the name is
   // not posted back.
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "UserName"), Html.DisplayLabel((string)ViewBag.UserName, ""), null, false));

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");

            
            #line 43 "..\..\Views\User\BillingProfile.cshtml"
   // The mandatory class marks required inputs. The field-level rules come from the model's
   // validation attributes through ValidationMessageFor.
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "FirstName"), Html.TextBoxFor(model => model.FirstName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.FirstName)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");

            
            #line 44 "..\..\Views\User\BillingProfile.cshtml"
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "LastName"), Html.TextBoxFor(model => model.LastName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.LastName)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");

            
            #line 45 "..\..\Views\User\BillingProfile.cshtml"
   // The row labelled EmailAddress binds to BillingEmail, not to an Email property.
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "EmailAddress"), Html.TextBoxFor(model => model.BillingEmail, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.BillingEmail)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");

            
            #line 46 "..\..\Views\User\BillingProfile.cshtml"
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "BillAddress"), Html.TextBoxFor(model => model.BillingAddress, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.BillingAddress)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");

            
            #line 47 "..\..\Views\User\BillingProfile.cshtml"
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "City"), Html.TextBoxFor(model => model.BillingCity, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.BillingCity)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");

            
            #line 48 "..\..\Views\User\BillingProfile.cshtml"
   // The country picker is a partial view driven by AsyncComboboxModel. Its options load from
   // Setting/GetAllCountries with Model.Country preselected. When the load finishes,
   // Common.GetStates is called with a second argument of 1 and Select2 is bound; a user change
   // calls Common.GetStates without it.
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "Country"), Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
          {
               Id="Country",
               Name="Country",
               Url=Url.Action("GetAllCountries","Setting"),
               SelValue=Model.Country.ToString(),
               OnChange ="Common.GetStates('billingProfile')",
               OnComplete="Common.GetStates('billingProfile',1); Layout.BindSelect2('#Country');",
               CssClass = "mandatory"}), null));

            
            #line default
            #line hidden
// The state row holds two alternate inputs: the ExistingState select in existingSpan, and a
// free-text NewState box in otherSpan, which starts hidden. The Other and Existing buttons switch
// between them through Common.ToggleState.
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 53 "..\..\Views\User\BillingProfile.cshtml"
             Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "ProvinceState"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" id=\"existingSpan\"");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(" style=\"width: 83%\"");

// The server writes no options into this select. It starts empty in the markup.
WriteLiteral(">\r\n                        <select");

WriteLiteral(" id=\"ExistingState\"");

WriteLiteral(" name=\"ExistingState\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

// The Other button calls ToggleState with 1 and the Existing button calls it with 0. The closing
// script calls ToggleState again on load with ViewBag.IsExisting.
WriteLiteral(" onclick=\"Common.ToggleState(\'billingProfile\',1);\"");

WriteLiteral(">");

            
            #line 57 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                                                Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "Other"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                    </span>\r\n                    <span");

// Hidden by an inline style until the toggle shows it.
WriteLiteral(" style=\"display: none; width: 83%\"");

WriteLiteral(" id=\"otherSpan\"");

WriteLiteral(" class=\"control-container multi\"");

WriteLiteral(">\r\n");

            
            #line 59 "..\..\Views\User\BillingProfile.cshtml"
                        

#line default
#line hidden
            
            #line 59 "..\..\Views\User\BillingProfile.cshtml"
                          
                            // When ViewBag.IsExisting is the string "0" the free-text box starts
                            // empty. Otherwise it is prefilled with the stored Model.State.
                            var stateVal = ViewBag.IsExisting == "0" ? "" : Model.State;

#line default
#line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("                        ");

            
            #line 62 "..\..\Views\User\BillingProfile.cshtml"
                   // Value overrides the bound NewState value, so the box shows stateVal rather
                   // than Model.NewState. maxlength caps typed input at 25 characters.
                   Write(Html.TextBoxFor(model => model.NewState, new { @class = "form-control mandatory", maxlength = "25", disabled = "false", Value = stateVal }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        <button");

WriteLiteral(" id=\"LinkExisting\"");

WriteLiteral(" name=\"LinkExisting\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right m-t-xs\"");

WriteLiteral(" onclick=\"Common.ToggleState(\'billingProfile\',0);\"");

WriteLiteral(">");

            
            #line 63 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "Existing"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hiddenState\"");

// hiddenState has an id but no name, so it is not posted. It only keeps Model.State in the page
// for client-side use.
WriteAttribute("value", Tuple.Create(" value=\"", 6557), Tuple.Create("\"", 6577), 
            Tuple.Create(Tuple.Create("", 6565), Tuple.Create<System.Object, System.Int32>(Model.State
            
            #line 64 "..\..\Views\User\BillingProfile.cshtml"
                        , 6565), false)
);

WriteLiteral(" />\r\n                    </span>\r\n\r\n\r\n\r\n                    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"IsExisting\"");

WriteLiteral(" name=\"IsExisting\"");

// IsExisting is always written as 0 here. Whatever the client state toggle does to it happens
// after render.
WriteLiteral(" value=\"0\"");

WriteLiteral(" />\r\n                </span>\r\n");

WriteLiteral("                ");

            
            #line 73 "..\..\Views\User\BillingProfile.cshtml"
           // The single validation message under both state inputs is bound to NewState.
           Write(Html.ValidationMessageFor(model => model.NewState));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        ");

            
            #line 76 "..\..\Views\User\BillingProfile.cshtml"
   // Zip code and phone follow the same required-row pattern as the address fields.
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "ZipCode"), Html.TextBoxFor(model => model.ZipCode, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.ZipCode)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");

            
            #line 77 "..\..\Views\User\BillingProfile.cshtml"
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "PhoneNo"), Html.TextBoxFor(model => model.BillingPhone, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.BillingPhone)));

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");

            
            #line 78 "..\..\Views\User\BillingProfile.cshtml"
   // Fax is the only contact field without the mandatory class and without a validation message.
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "FaxNo"), Html.TextBoxFor(model => model.BillingFax, new { @class = "form-control" }), null, false));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 80 "..\..\Views\User\BillingProfile.cshtml"
            // Payment fields for a global admin editing someone else's profile. The role is
            // compared case-insensitively by lowering both sides. A global admin viewing their own
            // profile matches neither this branch nor the next one, so that page gets no payment
            // section at all.
            if (BRARENEX.Web.Common.SessionObjects.UserRole.ToLowerInvariant() == "GLOBAL ADMIN".ToLowerInvariant() && BRARENEX.Web.Common.SessionObjects.LoginedUserId != Model.UserId)
            {

#line default
#line hidden
WriteLiteral("                <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 82 "..\..\Views\User\BillingProfile.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "PayDetails"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </h3>\r\n");

            
            #line 84 "..\..\Views\User\BillingProfile.cshtml"
                // An existing profile that already has a card number shows the number as text plus
                // a hidden copy. A new profile, or one with no stored number, gets an editable box
                // instead.
                if (Model.BillingProfileId > 0 && !string.IsNullOrEmpty(Model.CreditCardNo))
                {
                    
            
            #line default
            #line hidden
            
            #line 86 "..\..\Views\User\BillingProfile.cshtml"
               Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "CCNO"), Html.DisplayLabel(Model.CreditCardNo, ""), null, false));

            
            #line default
            #line hidden
            
            #line 86 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                                
            
            #line default
            #line hidden
            
            #line 86 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                                    // The hidden copy posts CreditCardNo back unchanged,
                                                                                                                                                    // because the display label is not a form field.
                                                                                                                                                    Write(Html.HiddenFor(model => model.CreditCardNo));

            
            #line default
            #line hidden
            
            #line 86 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                                                        
                }
                else
                {
                    
            
            #line default
            #line hidden
            
            #line 90 "..\..\Views\User\BillingProfile.cshtml"
               // On blur the box calls BillingProfile.GetCreditCardTypreId with 0 and the profile
               // id. The Save button calls the same function with 1.
               Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "CCNO"), Html.TextBoxFor(model => model.CreditCardNo, new { @class = "form-control mandatory", onblur = @"BillingProfile.GetCreditCardTypreId(this,0," + @Model.BillingProfileId + ")" }), Html.ValidationMessageFor(model => model.CreditCardNo), false));

            
            #line default
            #line hidden
            
            #line 90 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                                                                                                       
                }

#line default
#line hidden
WriteLiteral("                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-4  control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 93 "..\..\Views\User\BillingProfile.cshtml"
                   Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "ExpDate"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </label>\r\n                    <div");

WriteLiteral(" class=\"form-inline col-sm-8\"");

WriteLiteral(">\r\n\r\n");

            
            #line 96 "..\..\Views\User\BillingProfile.cshtml"
                        
                        // Index 0 is a placeholder and is never rendered, because the loop below
                        // starts at 1. Indexes 1 to 12 line up with month numbers, so monthName[i]
                        // is the label for option value i.
                        string[] monthName = { "SelectMonth", BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "January"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "February"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "March"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "April"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "May"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "June"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "July"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "August"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "September"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "October"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "November"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "December") };
                        // Read from the server clock at render time, and used only to pick a
                        // default month.
                        var currentMonth = DateTime.Now.Month;
                        // found turns true once the stored month has been written as selected,
                        // which keeps the next-month default from also being applied to a later
                        // option.
                        var found = false;
                    

#line default
#line hidden
WriteLiteral("\r\n\r\n                        <select");

WriteLiteral(" class=\"SelectBox form-control col-sm-6 p-w-xs\"");

WriteLiteral(" name=\"Month\"");

WriteLiteral(" id=\"Month\"");

WriteLiteral(" style=\"float: left\"");

// Writes the value of the month variable inside the tag, so an existing profile gets a disabled
// month select that the browser leaves out of the post.
WriteLiteral(" ");

            
            #line 101 "..\..\Views\User\BillingProfile.cshtml"
                                                               Write(month);

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

            
            #line 102 "..\..\Views\User\BillingProfile.cshtml"
                            // Selection rule: the stored Model.Month wins; failing that, the month
                            // after the current one is preselected. Example: stored month 2 in
                            // March selects February and sets found, so April (3 + 1) is not
                            // marked. With stored month 0 in March, April is marked. In December
                            // currentMonth + 1 is 13, which the loop never reaches.
                            for (int i = 1; i <= 12; i++)
                            {
                                if (i == Model.Month)
                                {

#line default
#line hidden
WriteLiteral("                                        <option");

WriteAttribute("value", Tuple.Create(" value=", 11097), Tuple.Create("", 11106), 
            Tuple.Create(Tuple.Create("", 11104), Tuple.Create<System.Object, System.Int32>(i
            
            #line 105 "..\..\Views\User\BillingProfile.cshtml"
                                         , 11104), false)
);

WriteLiteral(" selected=\"\"");

WriteLiteral(">");

            
            #line 105 "..\..\Views\User\BillingProfile.cshtml"
                                                                                Write(monthName[i]);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 106 "..\..\Views\User\BillingProfile.cshtml"
                                    // Mark the stored month as emitted before the later iterations
                                    // test the next-month default.
                                    found = true;
                                }
                                else if (i == currentMonth + 1 && !found)
                                {

#line default
#line hidden
WriteLiteral("                                            <option");

WriteAttribute("value", Tuple.Create(" value=", 11496), Tuple.Create("", 11505), 
            Tuple.Create(Tuple.Create("", 11503), Tuple.Create<System.Object, System.Int32>(i
            
            #line 108 "..\..\Views\User\BillingProfile.cshtml"
                                             , 11503), false)
);

WriteLiteral(" selected=\"\"");

WriteLiteral(">");

            
            #line 108 "..\..\Views\User\BillingProfile.cshtml"
                                                                                    Write(monthName[i]);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 109 "..\..\Views\User\BillingProfile.cshtml"
                                }
                                else
                                {

#line default
#line hidden
// Every other month is written unselected.
WriteLiteral("                                            <option");

WriteAttribute("value", Tuple.Create(" value=", 11719), Tuple.Create("", 11728), 
            Tuple.Create(Tuple.Create("", 11726), Tuple.Create<System.Object, System.Int32>(i
            
            #line 111 "..\..\Views\User\BillingProfile.cshtml"
                                             , 11726), false)
);

WriteLiteral(">");

            
            #line 111 "..\..\Views\User\BillingProfile.cshtml"
                                                           Write(monthName[i]);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 112 "..\..\Views\User\BillingProfile.cshtml"
                                }

                            }

#line default
#line hidden
WriteLiteral("\r\n                        </select>\r\n                        \r\n                        <select");

WriteLiteral(" name=\"Year\"");

WriteLiteral(" id=\"Year\"");

WriteLiteral(" class=\"SelectBox form-control col-sm-6 p-w-xs\"");

WriteLiteral(" style=\"float: left\"");

WriteLiteral(" ");

            
            #line 117 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                       Write(month);

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

            
            #line 118 "..\..\Views\User\BillingProfile.cshtml"
                            
                            // The year list runs from the current year through ten years later, 11
                            // options in all. A stored year outside that range leaves no option
                            // marked selected.
                            var YearStart = DateTime.Now.Year;
                            var YearEnd = DateTime.Now.Year + 10;
                        

#line default
#line hidden
            
            #line 123 "..\..\Views\User\BillingProfile.cshtml"
                         for (int i = YearStart; i <= YearEnd; i++)
                         {
                             // The stored Model.Year is the only preselection rule for years;
                             // there is no fallback default.
                             if (i == Model.Year)
                             {

#line default
#line hidden
WriteLiteral("                                        <option");

WriteAttribute("value", Tuple.Create(" value=\"", 12464), Tuple.Create("\"", 12474), 
            Tuple.Create(Tuple.Create("", 12472), Tuple.Create<System.Object, System.Int32>(i
            
            #line 126 "..\..\Views\User\BillingProfile.cshtml"
                                                  , 12472), false)
);

WriteLiteral(" selected=\"\"");

WriteLiteral(">");

            
            #line 126 "..\..\Views\User\BillingProfile.cshtml"
                                                                         Write(i);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 127 "..\..\Views\User\BillingProfile.cshtml"
                             }
                             else
                             {

#line default
#line hidden
WriteLiteral("                                        <option");

WriteAttribute("value", Tuple.Create(" value=\"", 12668), Tuple.Create("\"", 12678), 
            Tuple.Create(Tuple.Create("", 12676), Tuple.Create<System.Object, System.Int32>(i
            
            #line 129 "..\..\Views\User\BillingProfile.cshtml"
                                                  , 12676), false)
);

WriteLiteral(">");

            
            #line 129 "..\..\Views\User\BillingProfile.cshtml"
                                                               Write(i);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 130 "..\..\Views\User\BillingProfile.cshtml"
                             }
                         }

#line default
#line hidden
WriteLiteral("\r\n                        </select>\r\n                        \r\n");

            
            #line 135 "..\..\Views\User\BillingProfile.cshtml"
                        // For an existing profile the month and year selects above are disabled,
                        // and HTML does not submit disabled controls. These hidden fields post the
                        // stored Month and Year in their place.
                        if (Model.BillingProfileId > 0)
                        {
                            
            
            #line default
            #line hidden
            
            #line 137 "..\..\Views\User\BillingProfile.cshtml"
                       Write(Html.HiddenFor(model => model.Month));

            
            #line default
            #line hidden
            
            #line 137 "..\..\Views\User\BillingProfile.cshtml"
                                                                
            
            #line default
            #line hidden
            
            #line 137 "..\..\Views\User\BillingProfile.cshtml"
                                                                    Write(Html.HiddenFor(model => model.Year));

            
            #line default
            #line hidden
            
            #line 137 "..\..\Views\User\BillingProfile.cshtml"
                                                                                             
                        }

#line default
#line hidden
WriteLiteral("\r\n                    </div>\r\n                </div>\r\n");

            
            #line 141 "..\..\Views\User\BillingProfile.cshtml"
            }

            
            #line default
            #line hidden
            
            #line 142 "..\..\Views\User\BillingProfile.cshtml"
            // Payment fields for every role other than global admin. Unlike the admin branch, it
            // also offers a choice between card details and a payment gateway.
            if (BRARENEX.Web.Common.SessionObjects.UserRole.ToLowerInvariant() != "GLOBAL ADMIN".ToLowerInvariant())
            {

#line default
#line hidden
WriteLiteral("            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 144 "..\..\Views\User\BillingProfile.cshtml"
           Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "PayDetails"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </h3>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 147 "..\..\Views\User\BillingProfile.cshtml"
                                     Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "PaymentMode"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" id=\"IsHtml\"");

WriteLiteral(" name=\"IsHtml\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" onchange=\"BillingProfile.RadioChanged(\'creditcard\');\"");

WriteLiteral(" ");

            
            #line 150 "..\..\Views\User\BillingProfile.cshtml"
                                                                                          // First radio, value false, for card details. It is
                                                                                          // checked for a new profile, and for an existing
                                                                                          // profile only when IsHtml is false.
                                                                                          Write(Model.BillingProfileId <= 0 ? "checked ='checked'" : Model.IsHtml == false ? "checked='checked'" : "");

            
            #line default
            #line hidden
// This radio also receives the month variable, so it is disabled when editing and the stored
// payment mode cannot be switched there.
WriteLiteral(" value=\"false\" ");

            
            #line 150 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                    Write(month);

            
            #line default
            #line hidden
WriteLiteral(" />\r\n");

WriteLiteral("                            ");

            
            #line 151 "..\..\Views\User\BillingProfile.cshtml"
                       Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "CreditCardDetails"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </label>\r\n                        &nbsp;&nbsp;\r\n                        <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" id=\"IsHtml\"");

WriteLiteral(" name=\"IsHtml\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" onchange=\"BillingProfile.RadioChanged(\'gateways\');\"");

WriteLiteral(" ");

            
            #line 154 "..\..\Views\User\BillingProfile.cshtml"
                                                                                         // Second radio, value true, for gateways. It is
                                                                                         // never checked for a new profile, and for an
                                                                                         // existing one only when IsHtml is true. Both radios
                                                                                         // share the IsHtml name, so at most one is posted.
                                                                                         Write(Model.BillingProfileId <= 0 ? "" : Model.IsHtml == true ? "checked='checked'" : "");

            
            #line default
            #line hidden
WriteLiteral(" value=\"true\" ");

            
            #line 154 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                  Write(month);

            
            #line default
            #line hidden
WriteLiteral(" />\r\n");

WriteLiteral("                            ");

            
            #line 155 "..\..\Views\User\BillingProfile.cshtml"
                       Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "HtmlGateways"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </label>\r\n                    </span>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"creditcarddiv\"");

WriteLiteral(">\r\n");

            
            #line 160 "..\..\Views\User\BillingProfile.cshtml"
                // Same card-number rule as the admin branch: display plus hidden copy for an
                // existing stored number, an editable box otherwise.
                if (Model.BillingProfileId > 0 && !string.IsNullOrEmpty(Model.CreditCardNo))
                {
                    
            
            #line default
            #line hidden
            
            #line 163 "..\..\Views\User\BillingProfile.cshtml"
               Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "CCNO"), Html.DisplayLabel(Model.CreditCardNo, ""), null, false));

            
            #line default
            #line hidden
            
            #line 163 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                                
            
            #line default
            #line hidden
            
            #line 163 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                                    Write(Html.HiddenFor(model => model.CreditCardNo));

            
            #line default
            #line hidden
            
            #line 163 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                                                        
                }
                else
                {
                    
            
            #line default
            #line hidden
            
            #line 167 "..\..\Views\User\BillingProfile.cshtml"
               Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "CCNO"), Html.TextBoxFor(model => model.CreditCardNo, new { @class = "form-control mandatory", onblur = @"BillingProfile.GetCreditCardTypreId(this,0," + @Model.BillingProfileId + ")" }), Html.ValidationMessageFor(model => model.CreditCardNo), false));

            
            #line default
            #line hidden
            
            #line 167 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                                                                                                       
                }

#line default
#line hidden
WriteLiteral("\r\n\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4  control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 171 "..\..\Views\User\BillingProfile.cshtml"
           Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "ExpDate"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </label>\r\n            <div");

WriteLiteral(" class=\"form-inline col-sm-8\"");

WriteLiteral(">\r\n\r\n");

            
            #line 174 "..\..\Views\User\BillingProfile.cshtml"
                
                // Same month table and defaults as the admin branch. The two blocks are mutually
                // exclusive, so only one Month and one Year select ever appear in a response.
                string[] monthName = { "SelectMonth", BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "January"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "February"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "March"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "April"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "May"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "June"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "July"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "August"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "September"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "October"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "November"), BRARENEX.Web.Common.Localizer.T(Html, "months-of-year", "December") };
                var currentMonth = DateTime.Now.Month;
                var found = false;
            

#line default
#line hidden
WriteLiteral("\r\n\r\n                <select");

WriteLiteral(" class=\"SelectBox form-control col-sm-6 p-w-xs\"");

WriteLiteral(" name=\"Month\"");

WriteLiteral(" id=\"Month\"");

WriteLiteral(" ");

            
            #line 179 "..\..\Views\User\BillingProfile.cshtml"
                                                       Write(month);

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

            
            #line 180 "..\..\Views\User\BillingProfile.cshtml"
                    // Same selection rule as above: the stored month first, otherwise the month
                    // after the current one if the stored month has not been reached yet.
                    for (int i = 1; i <= 12; i++)
                    {
                        if (i == Model.Month)
                        {

#line default
#line hidden
WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=", 17657), Tuple.Create("", 17666), 
            Tuple.Create(Tuple.Create("", 17664), Tuple.Create<System.Object, System.Int32>(i
            
            #line 183 "..\..\Views\User\BillingProfile.cshtml"
                                 , 17664), false)
);

WriteLiteral(" selected=\"\"");

WriteLiteral(">");

            
            #line 183 "..\..\Views\User\BillingProfile.cshtml"
                                                        Write(monthName[i]);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 184 "..\..\Views\User\BillingProfile.cshtml"
                            found = true;
                        }
                        else if (i == currentMonth + 1 && !found)
                        {

#line default
#line hidden
WriteLiteral("                        <option");

WriteAttribute("value", Tuple.Create(" value=", 18012), Tuple.Create("", 18021), 
            Tuple.Create(Tuple.Create("", 18019), Tuple.Create<System.Object, System.Int32>(i
            
            #line 186 "..\..\Views\User\BillingProfile.cshtml"
                             , 18019), false)
);

WriteLiteral(" selected=\"\"");

WriteLiteral(">");

            
            #line 186 "..\..\Views\User\BillingProfile.cshtml"
                                                    Write(monthName[i]);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 187 "..\..\Views\User\BillingProfile.cshtml"
                        }
                        else
                        {

#line default
#line hidden
WriteLiteral("                        <option");

WriteAttribute("value", Tuple.Create(" value=", 18203), Tuple.Create("", 18212), 
            Tuple.Create(Tuple.Create("", 18210), Tuple.Create<System.Object, System.Int32>(i
            
            #line 189 "..\..\Views\User\BillingProfile.cshtml"
                             , 18210), false)
);

WriteLiteral(">");

            
            #line 189 "..\..\Views\User\BillingProfile.cshtml"
                                           Write(monthName[i]);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 190 "..\..\Views\User\BillingProfile.cshtml"
                        }
                    }

#line default
#line hidden
WriteLiteral("\r\n                </select>\r\n                <select");

WriteLiteral(" name=\"Year\"");

WriteLiteral(" id=\"Year\"");

WriteLiteral(" class=\"SelectBox form-control col-sm-6 \"");

WriteLiteral(" ");

            
            #line 193 "..\..\Views\User\BillingProfile.cshtml"
                                                                            Write(month);

            
            #line default
            #line hidden
WriteLiteral(">\r\n");

            
            #line 194 "..\..\Views\User\BillingProfile.cshtml"

                    var YearStart = DateTime.Now.Year;
                    var YearEnd = DateTime.Now.Year + 10;
                

#line default
#line hidden
            
            #line 197 "..\..\Views\User\BillingProfile.cshtml"
                 // Same range as above: the current year plus the next ten, with only the stored
                 // year preselected.
                 for (int i = YearStart; i <= YearEnd; i++)
                 {
                     if (i == Model.Year)
                     {

#line default
#line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 18804), Tuple.Create("\"", 18814), 
            Tuple.Create(Tuple.Create("", 18812), Tuple.Create<System.Object, System.Int32>(i
            
            #line 200 "..\..\Views\User\BillingProfile.cshtml"
                                          , 18812), false)
);

WriteLiteral(" selected=\"\"");

WriteLiteral(">");

            
            #line 200 "..\..\Views\User\BillingProfile.cshtml"
                                                                 Write(i);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 201 "..\..\Views\User\BillingProfile.cshtml"
                     }
                     else
                     {

#line default
#line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 18976), Tuple.Create("\"", 18986), 
            Tuple.Create(Tuple.Create("", 18984), Tuple.Create<System.Object, System.Int32>(i
            
            #line 203 "..\..\Views\User\BillingProfile.cshtml"
                                          , 18984), false)
);

WriteLiteral(">");

            
            #line 203 "..\..\Views\User\BillingProfile.cshtml"
                                                       Write(i);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 204 "..\..\Views\User\BillingProfile.cshtml"
                     }
                 }

#line default
#line hidden
WriteLiteral("\r\n                </select>\r\n                \r\n");

            
            #line 208 "..\..\Views\User\BillingProfile.cshtml"
                // Hidden Month and Year replace the disabled selects for an existing profile, as
                // in the admin branch.
                if (Model.BillingProfileId > 0)
                {
                    
            
            #line default
            #line hidden
            
            #line 210 "..\..\Views\User\BillingProfile.cshtml"
               Write(Html.HiddenFor(model => model.Month));

            
            #line default
            #line hidden
            
            #line 210 "..\..\Views\User\BillingProfile.cshtml"
                                                        
            
            #line default
            #line hidden
            
            #line 210 "..\..\Views\User\BillingProfile.cshtml"
                                                            Write(Html.HiddenFor(model => model.Year));

            
            #line default
            #line hidden
            
            #line 210 "..\..\Views\User\BillingProfile.cshtml"
                                                                              
                }

#line default
#line hidden
WriteLiteral("\r\n            </div>\r\n\r\n        </div>\r\n\r\n    </div>\r\n");

// Gateway choice. The closing script shows either this block or creditcarddiv depending on
// htmlflag.
WriteLiteral("    <div");

WriteLiteral(" id=\"gatewaysdiv\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4  control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 215 "..\..\Views\User\BillingProfile.cshtml"
           Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "SelectGateway"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" id=\"GatewayId\"");

WriteLiteral(" name=\"GatewayId\"");

WriteLiteral(" class=\"SelectBox form-control\"");

WriteLiteral(">\r\n");

            
            #line 218 "..\..\Views\User\BillingProfile.cshtml"
                        // A missing GatewayList casts to null and falls through to the single
                        // placeholder option below.
                        var getData = (IList<UserGatewayModel>)ViewBag.GatewayList;
                        if (getData != null && getData.Count > 0)
                        {
                            string selectedFlag = "";
                            foreach (var item in getData)
                            {
                                // A GatewayId of 0 or less never marks an option, so the browser
                                // shows the first gateway.
                                if (Model.GatewayId > 0 && Model.GatewayId == item.GatewayId)
                                {
                                    selectedFlag = "selected='selected'";
                                }

#line default
#line hidden
WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=\"", 20453), Tuple.Create("\"", 20476), 
            Tuple.Create(Tuple.Create("", 20461), Tuple.Create<System.Object, System.Int32>(item.GatewayId
            
            #line 227 "..\..\Views\User\BillingProfile.cshtml"
                                                   , 20461), false)
);

WriteLiteral(" ");

            
            #line 227 "..\..\Views\User\BillingProfile.cshtml"
                                                                         Write(selectedFlag);

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 227 "..\..\Views\User\BillingProfile.cshtml"
                                                                                            Write(item.GatewayName);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 228 "..\..\Views\User\BillingProfile.cshtml"
                                // Cleared after each option so the selected attribute appears only
                                // on the option that matched.
                                selectedFlag = "";
                            }
                        }
                        else
                        {

#line default
#line hidden
// With no gateways the select still posts GatewayId=0.
WriteLiteral("                                <option");

WriteLiteral(" value=\"0\"");

WriteLiteral(">");

            
            #line 233 "..\..\Views\User\BillingProfile.cshtml"
                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-profile", "NoGatewayFound"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 234 "..\..\Views\User\BillingProfile.cshtml"
                        }

#line default
#line hidden
WriteLiteral("\r\n                    </select>\r\n                </span>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

            
            #line 239 "..\..\Views\User\BillingProfile.cshtml"
            }

            
            #line default
            #line hidden
            
            #line 240 "..\..\Views\User\BillingProfile.cshtml"
            // Custom fields come from ViewBag.CustomFields as the definitions to render. Their
            // values are looked up in Model.CustomFields, so a field with no stored value still
            // gets an empty input.
            if (ViewBag.CustomFields != null && ViewBag.CustomFields.Count > 0)
            {
                if (ViewBag.CustomFields.Count > 0)
                {

#line default
#line hidden
WriteLiteral("                <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 244 "..\..\Views\User\BillingProfile.cshtml"
               Write(BRARENEX.Web.Common.Localizer.T(Html, "add-profile", "CustomFields"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </h3>\r\n");

            
            #line 246 "..\..\Views\User\BillingProfile.cshtml"

                    }
                

#line default
#line hidden
            
            #line 249 "..\..\Views\User\BillingProfile.cshtml"
                     // Each field i produces a pair of inputs named CustomFields[i].CustomFieldId
                     // and CustomFields[i].Value. This indexed naming lets the MVC default model
                     // binder rebuild the list on post, so the indexes must stay contiguous from
                     // 0.
                     for (int i = 0; i < ViewBag.CustomFields.Count; i++)
                     {
                         var item = ViewBag.CustomFields[i];
                         var mandtory = "";
                         var txtCustomFieldValueId = "";
                         var customFieldValue = "";
                         // A required field gets the extra mandatory and valid classes. An
                         // optional one gets an empty class suffix.
                         if (!item.Optional)
                         { mandtory = " mandatory valid"; }
                         // Matches the id that the MVC helpers would give CustomFields[i].Value
                         // (brackets and dot replaced by underscores), for example
                         // CustomFields_2__Value for i = 2.
                         txtCustomFieldValueId = "CustomFields_" + i + "__Value";
                         if (Model.CustomFields != null)
                         {
                             // Takes the first stored value whose CustomFieldId matches the
                             // definition. With no match, or with no stored list, the input starts
                             // empty.
                             var usrfield = Model.CustomFields.FirstOrDefault(m => m.CustomFieldId == item.CustomFieldId);
                             if (usrfield != null)
                             {
                                 customFieldValue = usrfield.Value;
                             }
                         }

#line default
#line hidden
WriteLiteral("                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n\r\n                    <label");

WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 266 "..\..\Views\User\BillingProfile.cshtml"
                   Write(item.FieldName);

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </label>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                            <input");

// The hidden input posts the definition's id next to its value so the two can be paired on the
// server.
WriteAttribute("id", Tuple.Create(" id=\"", 22692), Tuple.Create("\"", 22710), 
            Tuple.Create(Tuple.Create("", 22697), Tuple.Create<System.Object, System.Int32>(txtCustomFieldValueId
            
            #line 269 "..\..\Views\User\BillingProfile.cshtml"
                                   , 22697), false)
);

WriteAttribute("name", Tuple.Create(" name=\"", 22711), Tuple.Create("\"", 22752), 
            Tuple.Create(Tuple.Create("", 22718), Tuple.Create("CustomFields[", 22718), true), 
            Tuple.Create(Tuple.Create("", 22731), Tuple.Create<System.Object, System.Int32>(i
            
            #line 269 "..\..\Views\User\BillingProfile.cshtml"
                                              , 22731), false), 
            Tuple.Create(Tuple.Create("", 22737), Tuple.Create("].CustomFieldId", 22737), true)
);

WriteAttribute("value", Tuple.Create(" value=\"", 22753), Tuple.Create("\"", 22780), 
            Tuple.Create(Tuple.Create("", 22761), Tuple.Create<System.Object, System.Int32>(item.CustomFieldId
            
            #line 269 "..\..\Views\User\BillingProfile.cshtml"
                                                                                , 22761), false)
);

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" />\r\n");

            
            #line 270 "..\..\Views\User\BillingProfile.cshtml"
                             // Required fields are written by hand with the unobtrusive validation
                             // attributes (data-val, data-val-required) that jQuery validation
                             // reads. Optional fields get a plain text input.
                             if (!item.Optional)
                             {

#line default
#line hidden
WriteLiteral("                    <input");

WriteAttribute("class", Tuple.Create(" class=\"", 22914), Tuple.Create("\"", 22948), 
            Tuple.Create(Tuple.Create("", 22922), Tuple.Create("form-control", 22922), true), 
            Tuple.Create(Tuple.Create(" ", 22934), Tuple.Create<System.Object, System.Int32>(mandtory
            
            #line 272 "..\..\Views\User\BillingProfile.cshtml"
                                                                   , 22935), false)
);

WriteLiteral(" data-val=\"true\"");

WriteAttribute("id", Tuple.Create(" id=\"", 22965), Tuple.Create("\"", 22983), 
            Tuple.Create(Tuple.Create("", 22970), Tuple.Create<System.Object, System.Int32>(txtCustomFieldValueId
            
            #line 272 "..\..\Views\User\BillingProfile.cshtml"
                                                                                  , 22970), false)
);

WriteAttribute("name", Tuple.Create(" name=\"", 22984), Tuple.Create("\"", 23017), 
            Tuple.Create(Tuple.Create("", 22991), Tuple.Create("CustomFields[", 22991), true), 
            Tuple.Create(Tuple.Create("", 23004), Tuple.Create<System.Object, System.Int32>(i
            
            #line 272 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                       , 23004), false), 
            Tuple.Create(Tuple.Create("", 23010), Tuple.Create("].Value", 23010), true)
);

WriteAttribute("value", Tuple.Create(" value=\"", 23018), Tuple.Create("\"", 23037), 
            Tuple.Create(Tuple.Create("", 23026), Tuple.Create<System.Object, System.Int32>(customFieldValue
            
            #line 272 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                     , 23026), false)
);

WriteLiteral(" type=\"text\"");

// The required message is the field name followed by " is Required.".
WriteLiteral(" data-val-required=\"");

            
            #line 272 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                               Write(item.FieldName);

            
            #line default
            #line hidden
WriteLiteral(" is Required.\"");

WriteLiteral(" aria-required=\"true\"");

// Points assistive technology at an element id made of the input id plus "-error".
WriteAttribute("aria-describedby", Tuple.Create(" aria-describedby=\"", 23120), Tuple.Create("\"", 23158), 
            Tuple.Create(Tuple.Create("", 23139), Tuple.Create<System.Object, System.Int32>(txtCustomFieldValueId
            
            #line 272 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                              , 23139), false), 
            Tuple.Create(Tuple.Create("", 23152), Tuple.Create("-error", 23152), true)
);

WriteLiteral(" aria-invalid=\"false\"");

WriteLiteral(" />\r\n");

            
            #line 273 "..\..\Views\User\BillingProfile.cshtml"
                             }
                             else
                             {

#line default
#line hidden
// An optional field has no data-val attributes, so client validation ignores it.
WriteLiteral("                    <input");

WriteAttribute("class", Tuple.Create(" class=\"", 23271), Tuple.Create("\"", 23305), 
            Tuple.Create(Tuple.Create("", 23279), Tuple.Create("form-control", 23279), true), 
            Tuple.Create(Tuple.Create(" ", 23291), Tuple.Create<System.Object, System.Int32>(mandtory
            
            #line 275 "..\..\Views\User\BillingProfile.cshtml"
                                         , 23292), false)
);

WriteAttribute("id", Tuple.Create(" id=\"", 23306), Tuple.Create("\"", 23324), 
            Tuple.Create(Tuple.Create("", 23311), Tuple.Create<System.Object, System.Int32>(txtCustomFieldValueId
            
            #line 275 "..\..\Views\User\BillingProfile.cshtml"
                                         , 23311), false)
);

WriteAttribute("name", Tuple.Create(" name=\"", 23325), Tuple.Create("\"", 23358), 
            Tuple.Create(Tuple.Create("", 23332), Tuple.Create("CustomFields[", 23332), true), 
            Tuple.Create(Tuple.Create("", 23345), Tuple.Create<System.Object, System.Int32>(i
            
            #line 275 "..\..\Views\User\BillingProfile.cshtml"
                                                                , 23345), false), 
            Tuple.Create(Tuple.Create("", 23351), Tuple.Create("].Value", 23351), true)
);

WriteAttribute("value", Tuple.Create(" value=\"", 23359), Tuple.Create("\"", 23378), 
            Tuple.Create(Tuple.Create("", 23367), Tuple.Create<System.Object, System.Int32>(customFieldValue
            
            #line 275 "..\..\Views\User\BillingProfile.cshtml"
                                                                              , 23367), false)
);

WriteLiteral(" type=\"text\"");

WriteLiteral(" />\r\n");

            
            #line 276 "..\..\Views\User\BillingProfile.cshtml"
                             }

#line default
#line hidden
WriteLiteral("\r\n                        </span>\r\n                        <span");

WriteLiteral(" class=\"field-validation-valid\"");

// data-valmsg-for must equal the input's name, CustomFields[i].Value, for unobtrusive validation
// to place that field's message in this span.
WriteLiteral(" data-valmsg-for=\"CustomFields[");

            
            #line 279 "..\..\Views\User\BillingProfile.cshtml"
                                                                      Write(i);

            
            #line default
            #line hidden
WriteLiteral("].Value\"");

WriteLiteral(" data-valmsg-replace=\"true\"");

WriteLiteral("></span>\r\n                    </div>\r\n\r\n                </div>\r\n");

            
            #line 283 "..\..\Views\User\BillingProfile.cshtml"
                         }

                    
            
            #line default
            #line hidden
            
            #line 284 "..\..\Views\User\BillingProfile.cshtml"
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

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary\"");

// Save is type="button", so clicking it does not submit the form by itself. It hands control to
// BillingProfile.GetCreditCardTypreId with this, 1 and the profile id.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 23896), Tuple.Create("\"", 23976), 
            Tuple.Create(Tuple.Create("", 23906), Tuple.Create("BillingProfile.GetCreditCardTypreId(this,", 23906), true), 
            Tuple.Create(Tuple.Create(" ", 23947), Tuple.Create("1,", 23948), true), 
            Tuple.Create(Tuple.Create(" ", 23950), Tuple.Create<System.Object, System.Int32>(Model.BillingProfileId
            
            #line 291 "..\..\Views\User\BillingProfile.cshtml"
                                    , 23951), false), 
            Tuple.Create(Tuple.Create("", 23974), Tuple.Create(");", 23974), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 291 "..\..\Views\User\BillingProfile.cshtml"
                                                                                                                                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel only calls Layout.CloseModelDialog and posts nothing.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 292 "..\..\Views\User\BillingProfile.cshtml"
                                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 295 "..\..\Views\User\BillingProfile.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// Passes ViewBag.IsExisting to ToggleState exactly as written, unquoted, so it must render as a
// valid script literal.
WriteLiteral(">\r\n    \r\n    Common.ToggleState(");

            
            #line 300 "..\..\Views\User\BillingProfile.cshtml"
                  Write(ViewBag.IsExisting);

            
            #line default
            #line hidden
// The parse call attaches the unobtrusive validation rules to this form, including those of markup
// that arrives after the page has loaded. On document ready, htmlflag value 1 shows the gateways
// section and any other value shows the card section. That value comes from Model.IsHtml, so an
// existing gateway profile opens on its gateway choice.
WriteLiteral(");\r\n    $.validator.unobtrusive.parse(\'#billingProfile\');\r\n\r\n    $(document).rea" +
"dy(function() {\r\n        var checkedVal = $(\"form#billingProfile #htmlflag\").v" +
"al();\r\n        var valuetoSend = \"\";\r\n        if (checkedVal==1) {\r\n          " +
"  valuetoSend = \'gateways\';\r\n        } else {\r\n            valuetoSend = \'cre" +
"ditcard\';\r\n        }\r\n        BillingProfile.RadioChanged(valuetoSend);\r\n  " +
"  });\r\n</script>");

        }
    }
}
#pragma warning restore 1591
