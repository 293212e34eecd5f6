/*
 * Renders the two-factor authentication settings screen as one Ajax form. It reads three
 * configuration items from the model (an enable flag, an expiry time and an enforcement flag), and
 * it takes the exempted-user list and the per-provider settings from ViewBag. Execute writes the
 * markup top to bottom: general toggles, the exemption picker, one checkbox and one collapsible
 * field panel per authentication provider, then the save and cancel buttons and a closing script.
 * The script finds the markup by element id and class. It shows and hides sections as checkboxes
 * change, keeps SMS providers mutually exclusive, and posts the serialized form to the
 * Configuration controller's TwoFactorAuthSetting action, asking for confirmation first when
 * something is being switched off.
 */
namespace ASP
{
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Configurations;
    using BRARENEX.Web.Models.Shared;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    
    
    /// <summary>
    /// Typed to ConfigurationItemsModel: the page reads ConfigurationItems and writes Title and
    /// BredCrums on it. Every other piece of data comes from ViewBag entries that must be set
    /// before the view renders.
    /// </summary>
    public class _Page_Views_Configuration_TwoFactorAuthSetting_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.ConfigurationItemsModel>
    {
        public _Page_Views_Configuration_TwoFactorAuthSetting_cshtml()
        {
        }
        /// <summary>
        /// Exposes the running HttpApplication as global_asax; the cast throws InvalidCastException
        /// if the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Produces the whole response in one pass, in document order, so moving a block here moves
        /// it on the page too. Every configuration item and ViewBag value it reads must be in place
        /// beforehand. Apart from the exempted-user list and the per-provider JSON, the member
        /// accesses below have no null checks.
        /// </summary>
        public override void Execute()
        {
            // The title and the single breadcrumb entry get the same localized text from the
            // 2fa-settings group.
            Model.Title = Localizer.T(Html, "2fa-settings", "AuthenticationSetting");
            Model.BredCrums = new List<string> { Localizer.T(Html, "2fa-settings", "AuthenticationSetting") };
            // Options for the Ajax form: POST, the response replaces the update target, and the
            // layout loading overlay turns on when a request begins and off on completion or
            // success.
            AjaxOptions form = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);", OnSuccess = "Layout.Loading(false);" };
            // SingleOrDefault throws InvalidOperationException if two items share a system name
            // and returns null if none matches. All three results are dereferenced directly
            // further down, so the model must hold exactly one item named 2FA, one named
            // ExpireTime and one named IsEnforced.
            var enableModel = this.Model.ConfigurationItems.SingleOrDefault(s => s.SystemName == "2FA");
            var expireModel = this.Model.ConfigurationItems.SingleOrDefault(s => s.SystemName == "ExpireTime");
            var enforceModel = this.Model.ConfigurationItems.SingleOrDefault(s => s.SystemName == "IsEnforced");
            // Only whitespace is written before the form markup starts.
            WriteLiteral("\r\n\r\n");
            
            #line 26 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
  
                // Builds the model for the MultiOption partial, which lists the users exempted
                // from enforcement.
                var multiSelectListModel = new MultiSelectListModel();
                // The cast expects ViewBag.ExemptedUserList to be a List<MultiSelectModel> or
                // null; any other type throws InvalidCastException.
                var selectedUserList = (List<BRARENEX.Web.Models.Shared.MultiSelectModel>)ViewBag.ExemptedUserList;
                // A null list leaves SelectedItems empty, so the picker starts with nobody
                // selected rather than failing.
                if (selectedUserList != null)
                {
                    foreach (BRARENEX.Web.Models.Shared.MultiSelectModel item in selectedUserList)
                    {
                        // Only Id and Name are copied into fresh MultiSelectModel instances, so no
                        // other property of the incoming entries reaches the partial.
                        multiSelectListModel.SelectedItems.Add(new MultiSelectModel { Id = item.Id, Name = item.Name });
                    }
                }
                // The container name travels to the partial together with the selected items.
                multiSelectListModel.ContainerName = "ExemptedUserIds";
                // TempData keeps this entry until it is read, in this request or the next one.
                TempData["CustomersOnly"] = false;
            
            
            #line default
            #line hidden
            
            #line 38 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
            // Everything up to the matching closing brace renders inside this form. Its id,
            // authsettingform, is the scope used by the selectors in the closing script, and the
            // using block writes the closing form tag when it is disposed.
            using (Ajax.BeginForm("TwoFactorAuthSetting", "Configuration", form, new { @class = "form-horizontal", id = "authsettingform", name = "authsettingform" }))
            {
            
            #line default
            #line hidden
            
            #line 39 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
       // The anti-forgery hidden field sits inside the form, so authAppForm.serialize() in
       // Save2FASetting includes the token in the POST.
       Write(Html.AntiForgeryToken());
            
            #line default
            #line hidden
            WriteLiteral("    <h3");
            
            #line 40 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
         WriteLiteral(" class=\"section-heading \"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            WriteLiteral("        ");
            
            #line 41 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
   // Section heading text is localized from the 2fa-settings group like every other label on this
   // page.
   Write(Localizer.T(Html, "2fa-settings","GeneralSetting"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n    </h3>\r\n");
            
            #line 43 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
   // This localized explanation is written straight after the heading, outside any wrapper
   // element.
   Write(Localizer.T(Html, "2fa-settings", "AuthChange"));
            
            #line default
            #line hidden
            WriteLiteral("    <div");
            
            #line 44 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
        // The dynamic-view block holds the enable toggle, expiry, enforcement and exemption rows.
        WriteLiteral(" class=\"dynamic-view\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n        <div");
            
            #line 45 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
         WriteLiteral(" class=\"form-group\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n            <label");
            
            #line 46 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
             WriteLiteral(" class=\"col-sm-4 control-label\"");
            
            #line default
            #line hidden
            WriteLiteral(">");
            
            #line 46 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                       Write(Localizer.T(Html, "2fa-settings","2FA"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n            <div");
            
            #line 47 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
             WriteLiteral(" class=\"col-sm-8\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                <div");
            
            #line 48 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                 WriteLiteral(" class=\"checkbox\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                    <label>\r\n");
            WriteLiteral("                        ");
            
            #line 50 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                   // The checked state comes from the first control value when at least one exists
                   // and is non-empty; otherwise it comes from the metadata default. Example:
                   // ControlValues[0].Value "True" gives a ticked box, while no values plus a
                   // default of "false" gives a clear one. Convert.ToBoolean on a string accepts
                   // only true or false text, in any case, and throws FormatException otherwise.
                   // Html.CheckBox also writes a hidden IsEnabled input with value false, so a
                   // clear box still posts a value.
                   Write(Html.CheckBox("IsEnabled", (enableModel.ControlValues.Count > 0 && !string.IsNullOrEmpty(Convert.ToString(enableModel.ControlValues[0].Value)) ? Convert.ToBoolean(Convert.ToString(enableModel.ControlValues[0].Value)) : Convert.ToBoolean(enableModel.ItemMetaData.DefaultValue)), new { })
                            );
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                        ");
            
            #line 52 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                   // The same localized Yes label is reused beside both checkboxes.
                   Write(Localizer.T(Html, "2fa-settings","Yes"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                        ");
            
            #line 53 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                   // Uses the same expression as the checkbox but stores the result in a hidden
                   // field named 2faEnabled. A bool renders as True or False, which Save2FASetting
                   // lowercases and compares with 'true' to detect that 2FA was on at load time
                   // and is now being cleared. The two expressions must stay identical, or the
                   // prompt will appear or be skipped wrongly.
                   Write(Html.Hidden("2faEnabled", (enableModel.ControlValues.Count > 0 && !string.IsNullOrEmpty(Convert.ToString(enableModel.ControlValues[0].Value)) ? Convert.ToBoolean(Convert.ToString(enableModel.ControlValues[0].Value)) : Convert.ToBoolean(enableModel.ItemMetaData.DefaultValue))));
            
            #line default
            #line hidden
            WriteLiteral("\r\n                    </label>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div");
            
            #line 58 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
         // The 2fa-types class marks the rows the script hides while IsEnabled is cleared. This
         // expiry row and the enforcement row both carry it.
         WriteLiteral(" class=\"form-group 2fa-types\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n            <label");
            
            #line 59 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
             WriteLiteral(" class=\"col-sm-4 control-label\"");
            
            #line default
            #line hidden
            WriteLiteral(">");
            
            #line 59 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                       Write(Localizer.T(Html, "2fa-settings","ExpireTime"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n            <div");
            
            #line 60 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
             WriteLiteral(" class=\"col-sm-8\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                <select");
            
            #line 61 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                 // The select's id and name, ExpiryTime, are what the form serialization uses for
                 // the chosen expiry value.
                 WriteLiteral(" class=\"form-control SelectBox SpinnerBg control-verysmall valid\"");
            
            #line default
            #line hidden
            WriteLiteral(" id=\"ExpiryTime\"");
            
            #line 61 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                  WriteLiteral(" name=\"ExpiryTime\"");
            
            #line default
            #line hidden
            WriteLiteral(" aria-invalid=\"false\"");
            
            #line 61 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                      WriteLiteral(">\r\n");
            
            #line 62 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                    
                        // The options come from the comma-separated DataSource metadata, which
                        // must not be null or Split throws. Split does not trim, so "5, 10" yields
                        // "5" and " 10".
                        var dataSourceValue = expireModel.ItemMetaData.DataSource.Split(',').ToList();
                    

            
            #line default
            #line hidden
            
            #line 64 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                     // Each entry becomes one option. No value attribute is written, so the
                     // option's text is also the value the browser posts.
                     foreach (var item in dataSourceValue)
                    {

            
            #line default
            #line hidden
            WriteLiteral("                        <option ");
            
            #line 66 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                           // Marks as selected the option equal to the first stored control value.
                           // With no stored value or no exact match, nothing is marked and the
                           // browser shows the first option. Example: DataSource "5,10,15" with a
                           // stored "10" selects the second of three options.
                           if (expireModel.ControlValues.Count > 0 && expireModel.ControlValues[0].Value == item)
                           {
                               WriteLiteral(" ");
                               WriteLiteral(" selected=\"selected\" ");
                               WriteLiteral(" ");
                           }
            
            #line default
            #line hidden
            WriteLiteral(">");
            
            #line 66 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                       Write(item);
            
            #line default
            #line hidden
            WriteLiteral("</option>\r\n");
            
            #line 67 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                    }

            
            #line default
            #line hidden
            WriteLiteral("                </select>\r\n                <span");
            
            #line 69 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                 WriteLiteral(" class=\"help-block m-b-none \"");
            
            #line default
            #line hidden
            // The unit label after the select is fixed text rather than a localized string.
            WriteLiteral(">&nbsp;Minutes</span>\r\n            </div>\r\n        </div>\r\n        <div");
            
            #line 71 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
         WriteLiteral(" class=\"form-group 2fa-types\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n            <label");
            
            #line 72 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
             WriteLiteral(" class=\"col-sm-4 control-label\"");
            
            #line default
            #line hidden
            WriteLiteral(">");
            
            #line 72 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                       Write(Localizer.T(Html, "2fa-settings","2FAEnforcement"));
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n            <div");
            
            #line 73 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
             WriteLiteral(" class=\"col-sm-8\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                <div");
            
            #line 74 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                 WriteLiteral(" class=\"checkbox\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                    <label>\r\n");
            WriteLiteral("                        ");
            
            #line 76 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                   // The enforcement checkbox follows the same stored-value-or-default rule as
                   // IsEnabled, read from the IsEnforced item. Its id, IsEnforced, is what
                   // CheckEnforcedSetting and Save2FASetting test.
                   Write(Html.CheckBox("IsEnforced", (enforceModel.ControlValues.Count > 0 && !string.IsNullOrEmpty(Convert.ToString(enforceModel.ControlValues[0].Value)) ? Convert.ToBoolean(Convert.ToString(enforceModel.ControlValues[0].Value)) : Convert.ToBoolean(enforceModel.ItemMetaData.DefaultValue)), new { })
                            );
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                        ");
            
            #line 78 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                   Write(Localizer.T(Html, "2fa-settings","Yes"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                        ");
            
            #line 79 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                   // The hidden Is2faEnforced field keeps the enforcement state at load time.
                   // Save2FASetting uses it to ask for confirmation when enforcement is being
                   // cleared.
                   Write(Html.Hidden("Is2faEnforced", (enforceModel.ControlValues.Count > 0 && !string.IsNullOrEmpty(Convert.ToString(enforceModel.ControlValues[0].Value)) ? Convert.ToBoolean(Convert.ToString(enforceModel.ControlValues[0].Value)) : Convert.ToBoolean(enforceModel.ItemMetaData.DefaultValue))));
            
            #line default
            #line hidden
            WriteLiteral("\r\n                    </label>\r\n                    <span");
            
            #line 81 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                     WriteLiteral(" class=\"help-block m-b-none \"");
            
            #line default
            #line hidden
            WriteLiteral(">");
            
            #line 81 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                       Write(Localizer.T(Html, "2fa-settings", "2FAEnforcementUsers"));
            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div");
            
            #line 85 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
         // The script toggles the add-exemption block. At load, CheckEnforcedSetting shows it
         // whenever IsEnforced is ticked. After an IsEnabled change, it is shown only while both
         // boxes are ticked.
         WriteLiteral(" id=\"add-exemption\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            
            #line 86 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
   // Writes a labeled form row that wraps the MultiOption partial fed with the exemption model
   // built above. The second localized string and the literal flags are passed to
   // SharedHelpers.RenderFormRow as they stand.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "2fa-settings","AddExamption"), Html.Partial("MultiOption", multiSelectListModel), null, false, "", "", "", Localizer.T(Html, "2fa-settings","2FAEnforce"), false));

            
            #line default
            #line hidden
            WriteLiteral("\r\n        </div>\r\n    </div>\r\n");
            WriteLiteral("    <div");
            
            #line 89 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
        // The heading and explanation for authentication types sit in a 2fa-types block, so they
        // hide together with the provider list.
        WriteLiteral(" class=\"2fa-types\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n        <h3");
            
            #line 90 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
         WriteLiteral(" class=\"section-heading\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            WriteLiteral("            ");
            
            #line 91 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
       Write(Localizer.T(Html, "2fa-settings","Authtype"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n        </h3>\r\n");
            WriteLiteral("        ");
            
            #line 93 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
   Write(Localizer.T(Html, "2fa-settings", "AuthTypeChange"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n    </div>\r\n");
            WriteLiteral("    <div");
            
            #line 95 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
        // The provider list is also a 2fa-types block, so clearing IsEnabled hides every provider
        // checkbox and panel at once.
        WriteLiteral(" class=\"2fa-types\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            
            #line 96 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
             // Emits one block per provider. ViewBag.AuthSettings must be an
             // IList<AuthSettingModel>, because a null value makes the foreach throw.
             foreach (var auth in ( (IList<BRARENEX.Web.Models.Configurations.AuthSettingModel>) ViewBag.AuthSettings))
            {
                // Providers whose SystemName contains SMS get the SMS class on their checkbox; the
                // match is case-sensitive. The script uses that class to allow only one SMS
                // provider at a time.
                var isSms = auth.SystemName.Contains("SMS");
                // check holds the checked attribute text for active providers and stays empty
                // otherwise, so inactive boxes start clear.
                var check = "";
                if (auth.IsActive)
                {
                    check = "checked='checked'";
                }
                // The checkbox id is SystemName plus "radio". A provider named AuthApp therefore
                // gets AuthAppradio, the id the script clears and disables while enforcement is
                // on.
                var radid = auth.SystemName + "radio";


            
            #line default
            #line hidden
            WriteLiteral("            <div");
            
            #line 107 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
            // The wrapper id is con- followed by the SystemName.
            WriteAttribute("id", Tuple.Create(" id=\"", 6035), Tuple.Create("\"", 6061)
            , Tuple.Create(Tuple.Create("", 6040), Tuple.Create("con-", 6040), true)
            , Tuple.Create(Tuple.Create("", 6044), Tuple.Create<System.Object, System.Int32>(auth.SystemName
            , 6044), false));
            
            #line default
            #line hidden
            
            #line 107 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                       WriteLiteral(" aria-expanded=\"false\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                <div");
            
            #line 108 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                 WriteLiteral(" class=\"form-group\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                    <div");
            
            #line 109 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                     WriteLiteral(" class=\"col-sm-12\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                        <div");
            
            #line 110 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                         WriteLiteral(" class=\"checkbox mt0\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                            <label>\r\n                                <input");
            
            #line 112 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                 // The class attribute holds SMS for SMS providers and nothing
                                 // otherwise; this is what the .SMS selectors in the script find.
                                 WriteAttribute("class", Tuple.Create(" class=\"", 6301), Tuple.Create("\"", 6341)
                                , Tuple.Create(Tuple.Create("", 6309), Tuple.Create<System.Object, System.Int32>(new System.Web.WebPages.HelperResult(__razor_attribute_value_writer => {
                                    if (isSms)
                                    {
                                        WriteLiteralTo(__razor_attribute_value_writer, " ");
                                        WriteLiteralTo(__razor_attribute_value_writer, "SMS");
                                    }
                                }), 6309), false)
                                , Tuple.Create(Tuple.Create(" ", 6340), Tuple.Create("", 6340), true));
            
            #line default
            #line hidden
            WriteLiteral(" ");
            
            #line 112 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                               // Writes the checked attribute held in check, which
                                                                               // is empty for inactive providers.
                                                                               Write(check);
            
            #line default
            #line hidden
            WriteLiteral(" id=\"");
            
            #line 112 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                       Write(radid);
            
            #line default
            #line hidden
            WriteLiteral("\" name=\"");
            
            #line 112 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                          // Both name and data-system carry the SystemName;
                                                                                                          // ChangeState reads data-system to find the matching
                                                                                                          // AuthSettingsDiv panel.
                                                                                                          Write(auth.SystemName);
            
            #line default
            #line hidden
            WriteLiteral("\" data-system=\"");
            
            #line 112 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                          Write(auth.SystemName);
            
            #line default
            #line hidden
            // Because the value is true, a ticked box posts SystemName=true, while a clear or
            // disabled box posts nothing. Clicking any box runs ChangeState.
            WriteLiteral("\" onClick=\"ChangeState(this);\" type=\"checkbox\" value=\"true\">\r\n");
            WriteLiteral("                                ");
            
            #line 113 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                           // The provider's display name sits inside the label, so clicking the
                           // text also toggles the box.
                           Write(auth.DisplayName);
            
            #line default
            #line hidden
            WriteLiteral("\r\n                            </label>\r\n");
            
            #line 115 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                            // The external-link icon appears only when the provider has a
                            // non-blank Url, and it opens in a new window.
                            if (!String.IsNullOrWhiteSpace(auth.Url))
                            {
                                
            
            #line default
            #line hidden
            WriteLiteral("<a");
            
            #line 117 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
            WriteLiteral(" target=\"_blank\"");
            
            #line default
            #line hidden
            WriteAttribute("href", Tuple.Create(" href=\"", 6701), Tuple.Create("\"", 6718)
            , Tuple.Create(Tuple.Create("", 6708), Tuple.Create<System.Object, System.Int32>(auth.Url
            , 6708), false));
            
            #line default
            #line hidden
            WriteLiteral("><i");
            
            #line 117 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                               WriteLiteral(" class=\"fa fa-external-link text-xs\"");
            
            #line default
            #line hidden
            WriteLiteral(" aria-hidden=\"true\"");
            
            #line 117 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                      WriteLiteral("></i></a>");
            
            #line default
            #line hidden
            
            #line 117 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                 
                                    }
                                
            
            #line default
            #line hidden
            WriteLiteral("                        </div>\r\n\r\n                    </div>\r\n                </div>\r\n");
            
            #line 124 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                 // A second pass over the same list picks the entries whose SystemName matches the
                 // current provider. With unique names only the current entry matches, so each
                 // provider gets exactly one settings panel. A duplicated name would give each of
                 // the duplicates one panel per duplicate.
                 foreach (var authValue in ( (IList<BRARENEX.Web.Models.Configurations.AuthSettingModel>) ViewBag.AuthSettings))
                {
                    if (authValue.SystemName == auth.SystemName)
                    {
                        // The panel id is built from the SystemName so that ChangeState can reach
                        // it by concatenation.
                        var settingDIV = "AuthSettingsDiv" + authValue.SystemName;
                        // AuthSettings is JSON describing the fields to render, read as dynamic
                        // JSON tokens. SettingValues is JSON holding the stored values as
                        // ConfigurationItemInputModel entries.
                        dynamic paramOptions = JsonConvert.DeserializeObject(authValue.AuthSettings);
                        var keyValues = JsonConvert.DeserializeObject<List<ConfigurationItemInputModel>>(authValue.SettingValues);
                        // A JSON null deserializes to null, which skips this provider's panel
                        // entirely. keyValues may also be null and is checked separately below.
                        if (paramOptions != null)
                        {
                            


            
            #line default
            #line hidden
            WriteLiteral("                            <div");
            
            #line 132 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                             WriteLiteral(" class=\"form-group\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                                <div");
            
            #line 133 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                 WriteLiteral(" class=\"col-sm-10 col-sm-offset-1\"");
            
            #line default
            #line hidden
            // The panel id is AuthSettingsDiv plus SystemName, the element ChangeState shows and
            // hides.
            WriteAttribute("id", Tuple.Create(" id=\"", 7602), Tuple.Create("\"", 7613)
            , Tuple.Create(Tuple.Create("", 7607), Tuple.Create<System.Object, System.Int32>(settingDIV
            , 7607), false));
            
            #line default
            #line hidden
            WriteLiteral(" ");
            
            #line 133 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                           // An inactive provider's panel starts hidden, and
                                                                           // ticking its checkbox shows it through ChangeState.
                                                                           if (!auth.IsActive)
                                                                           {
                                                                               WriteLiteral(" ");
                                                                               WriteLiteral(" style=\"display: none;\" ");
                                                                               WriteLiteral(" ");
                                                                           }
            
            #line default
            #line hidden
            WriteLiteral(">\r\n\r\n");
            
            #line 135 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                 
                                    // Each field descriptor must have Type and Name properties.
                                    // Label, IsDisabled, IsRequired, ValidationMessage and
                                    // HelpText are read as the markup needs them.
                                    foreach (var item in paramOptions)
                                    {
                                        // The control type defaults to text and takes the
                                        // descriptor's Type when that is non-empty. For example,
                                        // "password" renders a password input and "textarea"
                                        // switches to a textarea.
                                        string controlType = "text";
                                        if (!string.IsNullOrEmpty(item.Type.Value.ToString()))
                                        {
                                            controlType = item.Type.Value.ToString();
                                        }
                                        // With no match, or no stored values at all, the field
                                        // renders empty.
                                        var controlValue = "";
                                        if (keyValues != null)
                                        {
                                            foreach (var objectVal in keyValues)
                                            {
                                                // The first stored entry whose SystemName equals the
                                                // field Name wins, and the loop stops there.
                                                // Example: a descriptor named ApiKey and a stored
                                                // entry with SystemName ApiKey and Value abc render
                                                // value abc.
                                                if (objectVal.SystemName == item.Name.Value.ToString())
                                                {
                                                    controlValue = objectVal.Value;
                                                    break;
                                                }
                                            }
                                        }


            
            #line default
            #line hidden
            WriteLiteral("                                            <div");
            
            #line 156 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                             WriteLiteral(" class=\"form-group\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                                                <label");
            
            #line 157 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                 WriteLiteral(" class=\"col-lg-3\"");
            
            #line default
            #line hidden
            WriteLiteral(">");
            
            #line 157 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                            Write(item.Label);
            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n                                                <div");
            
            #line 158 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                 WriteLiteral(" class=\"col-lg-9\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n");
            
            #line 159 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                    // Only the exact type string textarea selects this
                                                    // branch. Every other type, including an empty one
                                                    // that fell back to text, renders an input.
                                                    if (controlType == "textarea")
                                                    {
                                                        
            
            #line default
            #line hidden
            WriteLiteral("                                                        <div");
            
            #line 161 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                         WriteLiteral(" class=\"\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n                                                            <textarea");
            
            #line 162 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                  // The textarea always gets the mandatory class and a
                                                                  // required validation rule, whatever IsRequired
                                                                  // says. Its content is the stored value.
                                                                  WriteLiteral(" class=\"form-control mandatory\"");
            
            #line default
            #line hidden
            WriteLiteral(" ");
            
            #line 162 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                              // The JSON flag is converted to bool, and a missing
                                                              // flag reads as false, so the field stays editable.
                                                              if (Convert.ToBoolean(item.IsDisabled))
                                                              {
                                                                  WriteLiteral(" ");
                                                                  WriteLiteral(" readonly=\"readonly\" ");
                                                                  WriteLiteral(" ");
                                                              }
            
            #line default
            #line hidden
            WriteLiteral(" id=\"");
            
            #line 162 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                // The id is the bare field name, while the posted
                                                                                                                                                                                // name is SystemName-Name; for example, id ApiKey
                                                                                                                                                                                // goes with name SMS-ApiKey. Ids are therefore
                                                                                                                                                                                // unique only while field names differ across
                                                                                                                                                                                // providers.
                                                                                                                                                                                Write(item.Name);
            
            #line default
            #line hidden
            WriteLiteral("\" name=\"");
            
            #line 162 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                             Write(authValue.SystemName);
            
            #line default
            #line hidden
            WriteLiteral("-");
            
            #line 162 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                      Write(item.Name);
            
            #line default
            #line hidden
            // The data-val-required attribute carries the descriptor's own message, which
            // unobtrusive validation shows in the matching message span.
            WriteLiteral("\" rows=\"3\" style=\"width: 100%\" data-val=\"true\" data-val-required=\"");
            
            #line 162 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                                                                             Write(item.ValidationMessage);
            
            #line default
            #line hidden
            WriteLiteral("\" type=\"text\" value=\"\">");
            
            #line 162 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                                                                                                         Write(controlValue);
            
            #line default
            #line hidden
            WriteLiteral("</textarea>\r\n                                                        </div>\r\n");
            
            #line 164 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                    }
                                                    else
                                                    {
                                                        
            
            #line default
            #line hidden
            WriteLiteral("                                                        <input ");
            
            #line 167 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                          // readonly mirrors IsDisabled, as in the textarea
                                                          // branch. Unlike disabled fields, readonly fields
                                                          // are still serialized and posted.
                                                          if (Convert.ToBoolean(item.IsDisabled))
                                                          {
                                                              WriteLiteral(" ");
                                                              WriteLiteral(" readonly=\"readonly\" ");
                                                              WriteLiteral(" ");
                                                          }
            
            #line default
            #line hidden
            WriteLiteral(" ");
            
            #line 167 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                          // Required fields get the mandatory class plus
                                                          // unobtrusive data-val attributes carrying
                                                          // ValidationMessage. Optional fields get only
                                                          // form-control.
                                                          if (Convert.ToBoolean(item.IsRequired))
                                                          {
                                                              WriteLiteral(" ");
                                                              WriteLiteral(" class=\"form-control mandatory\" data-val=\"true\" data-val-required=\"");
                                                              Write(item.ValidationMessage);
                                                              WriteLiteral("\" ");
                                                              WriteLiteral("  ");
                                                          }
                                                          else
                                                          {
                                                              WriteLiteral(" ");
                                                              WriteLiteral(" class=\"form-control\" ");
                                                              WriteLiteral(" ");
                                                          }
            
            #line default
            #line hidden
            WriteLiteral(" id=\"");
            
            #line 167 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                                                                                                                                                                       Write(item.Name);
            
            #line default
            #line hidden
            WriteLiteral("\" name=\"");
            
            #line 167 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                                                                                                                                                                                    // The posted name joins the provider and field names
                                                                                                                                                                                                                                                                                                                                                                                    // with a hyphen, so the same field name under two
                                                                                                                                                                                                                                                                                                                                                                                    // providers posts as two separate keys.
                                                                                                                                                                                                                                                                                                                                                                                    Write(authValue.SystemName);
            
            #line default
            #line hidden
            WriteLiteral("-");
            
            #line 167 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                                                                                                                                                                                                             Write(item.Name);
            
            #line default
            #line hidden
            WriteLiteral("\" value=\"");
            
            #line 167 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                                                                                                                                                                                                                                              Write(controlValue);
            
            #line default
            #line hidden
            WriteLiteral("\" type=\"");
            
            #line 167 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                                                                                                                                                                                                                                                                           // The type attribute is the resolved controlType, so
                                                                                                                                                                                                                                                                                                                                                                                                                                                                           // a descriptor type such as password or number
                                                                                                                                                                                                                                                                                                                                                                                                                                                                           // reaches the browser unchanged.
                                                                                                                                                                                                                                                                                                                                                                                                                                                                           Write(controlType);
            
            #line default
            #line hidden
            WriteLiteral("\">\r\n");
            
            #line 168 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                    }
                                                

            
            #line default
            #line hidden
            WriteLiteral("                                                    ");
            
            #line 170 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                               // Required fields get a message span tied to
                                               // SystemName-Name. Its data-valmsg-for must match
                                               // the name attribute above, or unobtrusive
                                               // validation has nowhere to place the error.
                                               if (Convert.ToBoolean(item.IsRequired))
                                               {
                                                   WriteLiteral("                                                        <span");
                                                   WriteLiteral(" class=\"field-validation-valid\"");
                                                   WriteLiteral(" data-valmsg-for=\"");
                                                   Write(authValue.SystemName);
                                                   WriteLiteral("-");
                                                   Write(item.Name);
                                                   WriteLiteral("\"");
                                                   WriteLiteral(" data-valmsg-replace=\"true\"");
                                                   WriteLiteral("></span>\r\n");
                                               }
            
            #line default
            #line hidden
            WriteLiteral("                                                    ");
            
            #line 171 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                               // Help text is written only when it is present and
                                               // non-empty.
                                               if (item.HelpText != null && item.HelpText != "")
                                               {
                                                   WriteLiteral("                                                        <span");
                                                   WriteLiteral(" class=\"help-block m-b-none \"");
                                                   WriteLiteral(">");
                                                   Write(item.HelpText);
                                                   WriteLiteral("</span>\r\n");
                                               }
            
            #line default
            #line hidden
            WriteLiteral("                                                </div>\r\n                                            </div>\r\n");
            
            #line 174 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                    }

            
            #line default
            #line hidden
            WriteLiteral("\r\n                                </div>\r\n                            </div>\r\n");
            
            #line 177 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                        }
                    }
                }
            
            #line default
            #line hidden
            // Closes the provider wrapper, after all of the provider's panels have been written.
            WriteLiteral("            </div>\r\n");
            
            #line 179 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                }
            
            #line default
            #line hidden
            WriteLiteral("    </div>\r\n");
            WriteLiteral("    <div");
            
            #line 181 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
        WriteLiteral(" class=\"hr-line-dashed\"");
            
            #line default
            #line hidden
            WriteLiteral("></div>\r\n");
            WriteLiteral("    <div");
            
            #line 182 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
        WriteLiteral(" class=\"form-group\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n        <div");
            
            #line 183 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
         WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n            <button");
            
            #line 184 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
             WriteLiteral(" type=\"button\"");
            
            #line default
            #line hidden
            WriteLiteral(" class=\"btn btn-primary\"");
            
            #line default
            #line hidden
            // The save button is type=button, so clicking it runs Save2FASetting instead of
            // submitting the form directly.
            WriteLiteral(" onclick=\"Save2FASetting(this)\"");
            
            #line default
            #line hidden
            WriteLiteral(" name=\"SaveSettings\"");
            
            #line default
            #line hidden
            WriteLiteral(" id=\"SaveSettings\"");
            
            #line default
            #line hidden
            WriteLiteral("><i");
            
            #line 184 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                   WriteLiteral(" class=\"fa fa-floppy-o\"");
            
            #line default
            #line hidden
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 184 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                               Write(Localizer.T(Html, "add-message", "Save"));
            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n            <button");
            
            #line 185 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
             WriteLiteral(" type=\"button\"");
            
            #line default
            #line hidden
            WriteLiteral(" class=\"btn btn-white\"");
            
            #line default
            #line hidden
            // Cancel closes the dialog through the layout script without posting anything.
            WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");
            
            #line default
            #line hidden
            WriteLiteral("><i");
            
            #line 185 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                               WriteLiteral(" class=\"fa fa-ban\"");
            
            #line default
            #line hidden
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 185 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                          Write(Localizer.T(Html, "add-message", "Cancel"));
            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");
            WriteLiteral("    <div");
            
            #line 188 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
        WriteLiteral(" class=\"hr-line-dashed\"");
            
            #line default
            #line hidden
            WriteLiteral("></div>\r\n");
            WriteLiteral("    <div");
            
            #line 189 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
        WriteLiteral(" class=\"alert alert-warning\"");
            
            #line default
            #line hidden
            WriteLiteral(">\r\n        <strong><i");
            
            #line 190 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                           WriteLiteral(" class=\"fa fa-hand-o-right\"");
            
            #line default
            #line hidden
            WriteLiteral("></i></strong>\r\n");
            WriteLiteral("        ");
            
            #line 191 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
   // The notice is assembled from four localized parts, with a service name and a knowledge-base
   // link placed between them.
   Write(Localizer.T(Html, "2fa-settings", "NotiIntegrateP1"));
            
            #line default
            #line hidden
            WriteLiteral("&nbsp;<b>Twilio</b>&nbsp;");
            
            #line 191 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                Write(Localizer.T(Html, "2fa-settings", "NotiIntegrateP2"));
            
            #line default
            #line hidden
            WriteLiteral("&nbsp;<a");
            
            #line 191 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                WriteLiteral(" href=\"https://support.example/kb/sms-gateway-two-factor-authentication.aspx\"");
            
            #line default
            #line hidden
            WriteLiteral(" target=\"_blank\"");
            
            #line 191 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                                                 WriteLiteral(">");
            
            #line default
            #line hidden
            
            #line 191 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                                                       Write(Localizer.T(Html, "2fa-settings", "NotiIntegrateP3"));
            
            #line default
            #line hidden
            WriteLiteral("</a>&nbsp;");
            
            #line 191 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                                                                                                                                                                                                                                                                 Write(Localizer.T(Html, "2fa-settings", "NotiIntegrateP4"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n    </div>\r\n");
            
            #line 193 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
}

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n<script");
            
            #line 196 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                   WriteLiteral(" type=\"text/javascript\"");
            
            #line default
            #line hidden
            // Parsing attaches the data-val rules inside authsettingform; this is needed when the
            // markup arrives after page load, since the validator scans only once on ready. The
            // 2fa-types blocks then follow IsEnabled, and IsEnabled changes show add-exemption
            // only if IsEnforced is also ticked. CheckEnforcedSetting shows add-exemption and
            // clears and disables AuthAppradio while enforcement is on, and reverses that
            // otherwise. ChangeState hides or shows a provider panel, and while an SMS box is
            // ticked it disables every other SMS box.
            WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#authsettingform');\r\n\r\n    if ($('#IsEnabled', '#authsettingform').is(':checked')) {\r\n        $(\"div.2fa-types\", '#authsettingform').show();\r\n        $(\"#help-message\", '#authsettingform').show();\r\n        $(\"#setting-save\", '#authsettingform').hide();\r\n    } else {\r\n        $(\"#setting-save\", '#authsettingform').show();\r\n        $(\"#help-message\", '#authsettingform').hide();\r\n        $(\"div.2fa-types\", '#authsettingform').hide();\r\n    }\r\n    $('#IsEnabled', '#authsettingform').change(function () {\r\n        if ($('#IsEnabled', '#authsettingform').is(':checked')) {\r\n            $(\"div.2fa-types\", '#authsettingform').show();\r\n            if ($('#IsEnforced', '#authsettingform').is(':checked')) {\r\n                $(\"#add-exemption\").show();\r\n            }\r\n        } else {\r\n            $(\"div.2fa-types\", '#authsettingform').hide();\r\n            $(\"#add-exemption\").hide();\r\n        }\r\n    });\r\n    $('#IsEnforced', '#authsettingform').change(function () {\r\n        CheckEnforcedSetting();\r\n    });\r\n    function CheckEnforcedSetting() {\r\n        if ($('#IsEnforced', '#authsettingform').is(':checked')) {\r\n            $(\"#add-exemption\").show();\r\n            $('#AuthAppradio').attr('checked', false);\r\n            $('#AuthAppradio').attr('disabled', true);\r\n        } else {\r\n            $(\"#add-exemption\").hide();\r\n            $('#AuthAppradio').attr('disabled', false);\r\n        }\r\n    }\r\n    function ChangeState(sender) {\r\n        var systemName = $(sender).data('system');\r\n        if (!$(sender).is(':checked')) {\r\n            $('#AuthSettingsDiv' + systemName).hide();\r\n            if ($(sender).hasClass('SMS')) {\r\n                $('.SMS').attr('disabled', false);\r\n            }\r\n        }\r\n        else {\r\n\r\n            if ($(sender).hasClass('SMS')) {\r\n                $('.SMS').attr('disabled', true);\r\n                $(sender).attr('disabled', false);\r\n            }\r\n            $('#AuthSettingsDiv' + systemName).show();\r\n        }\r\n    }\r\n\r\n    function Save2FASetting(sender) {\r\n        var authAppForm = $(\"form#authsettingform\");\r\n        var onOkCallback = function () {\r\n            Layout.Loading(true);\r\n            $.ajax({\r\n                url: Common.MakeUrl(\"Configuration/TwoFactorAuthSetting\"),\r\n                type: \"POST\",\r\n                data: authAppForm.serialize(),\r\n                success: function (data) {\r\n                    Layout.RefreshHeadMenu();\r\n                    Layout.ShowMainStatusMsg(1, data.ErrorDescription);\r\n                    Layout.Loading(false);\r\n                },\r\n                error: function (data) {\r\n                    Layout.ShowMainStatusMsg(0, data.ErrorDescription);\r\n                    Layout.Loading(false);\r\n                }\r\n            });\r\n        };\r\n        authAppForm.validate();\r\n        if (authAppForm.valid()) {\r\n            if ($(\"input[name=2faEnabled]\").val().toLowerCase() == 'true' && !$('#IsEnabled', '#authsettingform').is(':checked')) {\r\n                Alert.Confirm('");
            
            #line 267 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                                                                       // The disable-warning text is written into a
                                                                       // single-quoted script string passed to
                                                                       // Alert.Confirm.
                                                                       Write(Localizer.T(Html, "2fa-settings","DisableAlert"));

            
            #line default
            #line hidden
            // Save2FASetting validates first and stops if the form is invalid. If 2FA was on at
            // load and IsEnabled is now clear, it asks with DisableAlert. Otherwise, if
            // enforcement was on and IsEnforced is now clear, it asks with DisableEnforceAlert;
            // otherwise it posts at once. The POST runs only from onOkCallback, which sends the
            // serialized form to Configuration/TwoFactorAuthSetting. On success it refreshes the
            // head menu and shows ErrorDescription with status 1; on error it shows status 0.
            WriteLiteral("', onOkCallback, \"del\");\r\n            } else {\r\n                if ($(\"input[name=Is2faEnforced]\").val().toLowerCase() == 'true' && !$('#IsEnforced', '#authsettingform').is(':checked')) {\r\n                    Alert.Confirm('");
            
            #line 270 "..\..\View\Configuration\TwoFactorAuthSetting.cshtml"
                               // The enforcement warning is likewise written into a single-quoted
                               // script string.
                               Write(Localizer.T(Html, "2fa-settings","DisableEnforceAlert"));

            
            #line default
            #line hidden
            // After Save2FASetting closes, the load-time rules run: CheckEnforcedSetting, then the
            // SMS rule. Every clear SMS box is disabled, but if none is ticked, all are
            // re-enabled. Example: with two SMS providers, one ticked and one clear, the clear one
            // is disabled; with both clear, both stay enabled. Disabled checkboxes are not
            // serialized, so at most one SMS provider posts as true.
            WriteLiteral("', onOkCallback, \"del\");\r\n                } else {\r\n                    onOkCallback();\r\n                }\r\n            }\r\n        }\r\n    };\r\n    CheckEnforcedSetting();\r\n    var isAnySelected = false;\r\n    $('.SMS').each(function (i, sender) {\r\n        if (!$(sender).is(':checked')) {\r\n            $(sender).attr('disabled', true);\r\n        } else\r\n            isAnySelected = true;\r\n    });\r\n    if (!isAnySelected)\r\n        $('.SMS').attr('disabled', false);\r\n</script>\r\n");
            
        }
    }
}
