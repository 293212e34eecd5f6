/*
 * Writes the HTML for a user's policy settings dialog from Execute, in document order, and ends
 * with a script that drives the dialog in the browser. Execute sets the model's title and
 * breadcrumbs, opens an AJAX form that posts to UpdateSkypeUserPolicySettings, and writes one
 * radio per policy type. It then writes either the profile combobox or the per-policy dropdowns,
 * chosen by SkypePolicyProfileId, followed by Save and Cancel. The script picks the starting radio
 * from ProfileName, swaps sections when a radio changes, and loads profile details into
 * #user-policies. Its selectors rely on the ids written here. Warning 1591 stays off until the
 * file's end.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;

    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    /// <summary>
    /// Razor view for a user's policy settings. The page posts through an AJAX form and shows one
    /// of two sections: the policy-profile picker when the model has a profile id, or one dropdown
    /// per policy when it doesn't.
    /// </summary>
    public class _Page_Views_SkypeUsers_EditUserAdvancedSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.EditSkypeUserModel>
    {
#line hidden

        /// <summary>
        /// Takes no arguments and sets nothing. The model and the HTML, AJAX and URL helpers that
        /// Execute uses come through the WebViewPage base before Execute is called.
        /// </summary>
        public _Page_Views_SkypeUsers_EditUserAdvancedSettings_cshtml()
        {
        }
        /// <summary>
        /// Protected, so only this page and classes derived from it can read it. It returns the
        /// application object typed as the site's application class rather than the base
        /// HttpApplication.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                // Casts the running application to the site's own application type. This holds
                // only while the site defines one.
                return (global_asax)Context.ApplicationInstance;
            }
        }
        /// <summary>
        /// Renders the whole page into the response writer. Each Write and WriteLiteral call
        /// appends output in the order it runs, so moving a statement moves its markup. The
        /// branches on SkypePolicyProfileId and TelephonyOption decide which blocks appear at all.
        /// </summary>
        public override void Execute()
        {
            
            #line 9 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
  
    // The title and breadcrumbs are stored on the model for the layout to render, so they must be
    // set before any output is written.
    Model.Title = Localizer.T(Html, "edit-skypeuser", "EditUserHead");
    // Two breadcrumb entries, in order: the users link text, then the same "EditUserHead" text
    // used for the title. Both come from the "edit-skypeuser" group, while most labels further
    // down use "add-skypeuser".
    Model.BredCrums = new List<string> { Localizer.T(Html, "edit-skypeuser", "Quick-Link1-Users"), Localizer.T(Html, "edit-skypeuser", "EditUserHead") };
    // The OnBegin and OnComplete scripts run in the browser around each post. OnComplete runs on
    // failure as well, so the loading overlay is always cleared.
    var updateAjaxOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "changesharepointadvancesettings",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };
    // Reused by every option loop below. Each loop assigns it before every write, so a value from
    // an earlier option never carries over to the next one.
    var selected = "selected";

            
            #line default
            #line hidden
// This wrapper is the AJAX update target, so everything inside it is swapped out after each save.
WriteLiteral("\r\n\r\n<div id=\"changesharepointadvancesettings\">\r\n\r\n");

            
            #line 39 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
        
            
            #line default
            #line hidden
            
            #line 39 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
         // The form shares its id with the wrapper div opened above. That is why the script's
         // selectors are qualified with "form#" to reach the form's inputs. With
         // InsertionMode.Replace the server response replaces the content of the target element,
         // so the action should return markup for this page.
         using (Ajax.BeginForm("UpdateSkypeUserPolicySettings", "SkypeUsers", updateAjaxOptions, new { @class = "form-horizontal", id = "changesharepointadvancesettings", name = "changesharepointadvancesettings" }))
        {
            
            #line default
            #line hidden
            
            #line 41 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
       // Posts the user id back, so the update action knows which user to change.
       Write(Html.HiddenFor(m => m.SkypeUserId));

            
            #line default
            #line hidden
// Opens the policy-type row. The ready script hides its id, policy-types-check, when ProfileName
// has text, and that hides the label and all the radios together.
WriteLiteral("    <div class=\"form-group\" id=\"policy-types-check\">\r\n        <div class=\"col-sm-4" +
"\">\r\n            <label class=\"control-label pull-right\">");

            
            #line 43 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                               // Write HTML-encodes the returned label text unless
                                               // the value is already an IHtmlString, so plain text
                                               // from the localizer cannot add markup.
                                               Write(Localizer.T(Html, "add-skypeuser", "SkypePolicyTypeLbl"));

            
            #line default
            #line hidden
// Closes the label column and opens the column that the loop below fills with one radio and its
// text per policy type.
WriteLiteral("</label>\r\n        </div>\r\n        <div class=\"col-sm-8 mt7\">\r\n");

            
            #line 45 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
             // Counter used only to decide whether to write the spacer before a radio.
             int count = 0;

            
            #line default
            #line hidden
            
            #line 46 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
             // Each item supplies Value for the radio and Type for its visible text. The ready
             // script checks radios by index, [0] or [1], so the order of this collection decides
             // which policy type each index means.
             foreach (var policyType in Model.PolicyTypes)
            {
                // Post-increment puts the spacer before every radio except the first. With one
                // type there is no spacer, and with no types nothing is written.
                if (count++ > 0)
                {

            
            #line default
            #line hidden
// An empty anchor holding a non-breaking space. It serves only as a horizontal gap after the
// previous type's text.
WriteLiteral("                        <a>&nbsp;</a>\r\n");

            
            #line 49 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                }

            
            #line default
            #line hidden
            
            #line 50 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
               // Marks as checked the radio whose value equals SkypePolicyType. The ready script
               // then overrides this from ProfileName.
               Write(Html.RadioButtonFor(model => model.SkypePolicyType, policyType.Value, new { @class = "radio-inline" }));

            
            #line default
            #line hidden
// A second gap, this one between the radio and its text. It is written for every type, the first
// included.
WriteLiteral("                    <a>&nbsp;</a>\r\n");

            
            #line 51 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                   // Write HTML-encodes Type, so markup characters in a type name show as text.
                   // The text is not wrapped in a label element.
                   Write(policyType.Type);
                    
            
            #line default
            #line hidden
            
            #line 51 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                    }

            
            #line default
            #line hidden
// Closes the radio column and the policy-type row. The two policy sections follow as siblings
// inside the form.
WriteLiteral("\r\n        </div>\r\n    </div>\r\n");

            
            #line 53 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
        
            
            #line default
            #line hidden
// #profile-policies is written in both branches below, so the script's show and hide calls on it
// always find an element. Only its content changes with the profile id.
WriteLiteral("    <div id=\"profile-policies\">\r\n");

            
            #line 58 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
         // This test and the one guarding "custom-policies" are exact opposites. Only one of the
         // two sections is ever rendered. Script calls on the missing section find nothing and do
         // nothing.
         if (Model.SkypePolicyProfileId != 0)
        {
            
            #line default
            #line hidden
// The combobox sits in its own wrapper. The script does not use this wrapper's id. It reaches the
// select through form#changesharepointadvancesettings select#SkypePolicyProfileId.
WriteLiteral("            <div id=\"skype-policy-profiles-combo\">\r\n                <div class=\"fo" +
"rm-group\">\r\n                    <label class=\"col-sm-4 control-label\">");

            
            #line 62 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                    // Key "skyepPolicyProfName" is used as spelled, here
                                                    // and again in the else branch, so both branches
                                                    // show the same label text.
                                                    Write(Localizer.T(Html, "add-skypeuser", "skyepPolicyProfName"));

            
            #line default
            #line hidden
// Closes the label and opens the eight-column cell that holds the combobox partial.
WriteLiteral(" </label>\r\n                    <div class=\"col-sm-8\">\r\n");

// Indentation text written before the partial's markup. It adds whitespace only.
WriteLiteral("                        ");

            
            #line 64 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                   // The Id and Name "SkypePolicyProfileId" must stay as they are. The script
                   // looks up select#SkypePolicyProfileId, and the update action receives this
                   // field name. SelValue preselects the current profile, and the list is loaded
                   // from the server per role and organisation.
                   Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel
                            {
                                Id = "SkypePolicyProfileId",
                                Name = "SkypePolicyProfileId",
                                Url = Url.Action("GetSkypePolicyProfilesJson", "SkypeUsers", new { serverRoleId = Model.ServerRoleId, orgId = Model.OrganizationId }),
                                SelValue = Model.SkypePolicyProfileId.ToString()
                            }));

            
            #line default
            #line hidden
// Closes the combobox column, the form group and the combo wrapper before the details placeholder
// is written after them.
WriteLiteral("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");

// Placeholder filled by the script with the chosen profile's details. The spinnerbg class is
// removed once the load call is issued.
WriteLiteral("            <div class=\"spinnerbg\" id=\"user-policies\"></div>\r\n");

            
            #line 73 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
        }
        else
        {
            
            #line default
            #line hidden
// Reached only when SkypePolicyProfileId is 0. This row takes the place of the profile picker, so
// #profile-policies then holds a label and a message and no input.
WriteLiteral("            <div class=\"form-group\">\r\n                <label class=\"col-sm-4 cont" +
"rol-label\">");

            
            #line 76 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                            // Same key as the label in the other branch, so
                                            // switching branches changes the control but not the
                                            // caption.
                                            Write(Localizer.T(Html, "add-skypeuser", "skyepPolicyProfName"));

            
            #line default
            #line hidden
// form-control-static is the Bootstrap class for read-only text in a horizontal form, so the
// message lines up with the inputs in the other rows. The inner div's empty class attribute adds
// no styling.
WriteLiteral("</label>\r\n                <div class=\"col-sm-8 \">\r\n                    <div class=" +
"\"\">\r\n                        <p class=\"form-control-static\">");

            
            #line 78 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                   // Shown only when the profile id is 0, as plain text
                                                   // with no input, so no profile id is posted from
                                                   // this branch.
                                                   Write(Localizer.T(Html, "skypepolicyprofile", "NoPolicyProfileFound"));

            
            #line default
            #line hidden
// Closes the message paragraph, its column and its row. Nothing in this branch posts a value.
WriteLiteral("</p>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");

            
            #line 82 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
        }

            
            #line default
            #line hidden
// Closing tag for #profile-policies. It is written after the if/else so both branches share the
// one wrapper.
WriteLiteral("            </div>\r\n");

            
            #line 83 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
        
            
            #line default
            #line hidden
            
            #line 83 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
         // Complement of the profile-id test above. The dropdowns are rendered only when no
         // profile id is set, so a user with a profile never posts individual policies.
         if (Model.SkypePolicyProfileId == 0)
        {
            
            #line default
            #line hidden
WriteLiteral("        <div id=\"custom-policies\">\r\n");

            
            #line 86 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
             // Plain string equality, so it is case-sensitive. Dial plan, voice and mobility
             // appear only for the exact value "enterprisevoice". Otherwise those three fields are
             // absent from the post.
             if (Model.TelephonyOption == "enterprisevoice")
            {

            
            #line default
            #line hidden
// First dropdown of the enterprise voice block. Each dropdown row is a Bootstrap form group with a
// four-column label and an eight-column select.
WriteLiteral("                <div class=\"form-group\">\r\n                    <label class=\"col-" +
"sm-4 control-label\">");

            
            #line 88 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                    // Dial plan label. Like the other policy labels, its
                                                    // text comes from the "add-skypeuser" group.
                                                    Write(Localizer.T(Html, "add-skypeuser", "DialPlanPolicy"));

            
            #line default
            #line hidden
// The select's name, DialPlan, is the field name the update action receives. The script on this
// page never queries this id.
WriteLiteral("</label>\r\n                    <div class=\"col-sm-8\">\r\n                        <sele" +
"ct name=\"DialPlan\" id=\"DialPlan\" class=\"form-control\">\r\n");

// The empty value stands for "Automatic". Every policy dropdown on this page starts with it, so
// leaving a field unchosen posts an empty string rather than a policy name.
WriteLiteral("                                <option value=\"\">");

            
            #line 91 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                           // Text for the empty option. Every dropdown on the page
                                           // uses the same "Automatic" key, so one translation
                                           // covers all of them.
                                           Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
// Closes the empty option. The model's options are written after it, so Automatic always stays
// first.
WriteLiteral("</option>\r\n");

            
            #line 92 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                 // Each option's value is the policy Name and its text is
                                 // DisplayName, so the server receives the Name. If no item has
                                 // IsSelected, the browser falls back to the first option,
                                 // "Automatic".
                                 foreach (var item in Model.DialInPolicies)
                                {
                                    // Worked case: an item with IsSelected true sets selected to
                                    // "selected", so its tag becomes option value="Name" selected.
                                    // The next item with false resets the flag to "", so its tag
                                    // gets only a space.
                                    selected = item.IsSelected ? "selected" : "";

            
            #line default
            #line hidden
// Starts each option tag with no closing bracket, so the value attribute and the selected flag can
// be added before it.
WriteLiteral("                                    <option");

// WriteAttribute encodes item.Name into the value attribute. The numbers are offsets into the view
// source, not data.
WriteAttribute("value", Tuple.Create(" value=\"", 4200), Tuple.Create("\"", 4220)
            
            #line 94 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
, Tuple.Create(Tuple.Create("", 4208), Tuple.Create<System.Object, System.Int32>(item.Name
            
            #line default
            #line hidden
, 4208), false)
);

// The space before the selected flag. When the flag is empty, the tag ends in a space before its
// closing bracket.
WriteLiteral(" ");

            
            #line 94 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                          // Writes the bare word "selected" or nothing, which
                                                          // makes it a boolean attribute on the option. If
                                                          // more than one item is flagged, a single-choice
                                                          // select keeps the last one.
                                                          Write(selected);

            
            #line default
            #line hidden
// Closes the opening option tag. The display text follows as the option's content.
WriteLiteral(">");

            
            #line 94 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                                 // The posted value is Name and the shown text is
                                                                 // DisplayName. Two items with the same DisplayName
                                                                 // look alike but still post different values if
                                                                 // their Names differ.
                                                                 Write(item.DisplayName);

            
            #line default
            #line hidden
// The option's closing tag, with a space before it. The loop then moves to the next policy.
WriteLiteral(" </option>\r\n");

            
            #line 95 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                }

            
            #line default
            #line hidden
// Closes the dial plan select, its column and its form group.
WriteLiteral("\r\n                        </select>\r\n                    </div>\r\n                " +
"</div>\r\n");

// Voice row. It is still inside the enterprise voice test, so it is left out together with dial
// plan for any other telephony value.
WriteLiteral("                <div class=\"form-group\">\r\n                    <label class=\"co" +
"l-sm-4 control-label\">");

            
            #line 101 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                    Write(Localizer.T(Html, "add-skypeuser", "VoicePolicy"));

            
            #line default
            #line hidden
// Field name VoicePolicy, singular, while the model collection it lists is VoicePolicies.
WriteLiteral("</label>\r\n                    <div class=\"col-sm-8\">\r\n                        <sele" +
"ct name=\"VoicePolicy\" id=\"VoicePolicy\" class=\"form-control\">\r\n");

WriteLiteral("                                <option value=\"\">");

            
            #line 104 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                           Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 105 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                 // Same pattern as the dial plan list: value is Name, text is
                                 // DisplayName, and the empty first option means Automatic.
                                 foreach (var item in Model.VoicePolicies)
                                {
                                    // The flag is reassigned for each item, so a selection in the
                                    // dial plan list has no effect on this list.
                                    selected = item.IsSelected ? "selected" : "";

            
            #line default
            #line hidden
WriteLiteral("                                    <option");

// When item.Name is null, the whole value attribute is left out of the tag, and a browser then
// submits the option's text in its place. The false flag marks the value as data, so it is
// HTML-encoded.
WriteAttribute("value", Tuple.Create(" value=\"", 5069), Tuple.Create("\"", 5089)
            
            #line 107 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
, Tuple.Create(Tuple.Create("", 5077), Tuple.Create<System.Object, System.Int32>(item.Name
            
            #line default
            #line hidden
, 5077), false)
);

WriteLiteral(" ");

            
            #line 107 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                          // When selected is an empty string, Write outputs
                                                          // nothing, so the option is written without the
                                                          // boolean attribute.
                                                          Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 107 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                                 // Encoded by Write, as in the other lists, so a
                                                                 // DisplayName holding angle brackets or ampersands
                                                                 // shows as literal text.
                                                                 Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 108 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                }

            
            #line default
            #line hidden
// Closes the voice select, its column and its form group.
WriteLiteral("\r\n                        </select>\r\n                    </div>\r\n                " +
"</div>\r\n");

// Mobility row, the last one inside the enterprise voice test.
WriteLiteral("                <div class=\"form-group\">\r\n                    <label class=\"co" +
"l-sm-4 control-label\">");

            
            #line 114 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                    Write(Localizer.T(Html, "add-skypeuser", "MobilityPolicy"));

            
            #line default
            #line hidden
// Field name MobilityPolicy. The model list behind it is MobilityPolicies.
WriteLiteral("</label>\r\n                    <div class=\"col-sm-8\">\r\n                        <sele" +
"ct name=\"MobilityPolicy\" id=\"MobilityPolicy\" class=\"form-control\">\r\n");

WriteLiteral("                                <option value=\"\">");

            
            #line 117 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                           Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 118 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                 // Mobility options, built the same way. Like dial plan and voice,
                                 // they are written only for enterprise voice users.
                                 foreach (var item in Model.MobilityPolicies)
                                {
                                    // The same per-item reset of the shared flag as in the lists
                                    // above.
                                    selected = item.IsSelected ? "selected" : "";

            
            #line default
            #line hidden
WriteLiteral("                                    <option");

WriteAttribute("value", Tuple.Create(" value=\"", 5950), Tuple.Create("\"", 5970)
            
            #line 120 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
, Tuple.Create(Tuple.Create("", 5958), Tuple.Create<System.Object, System.Int32>(item.Name
            
            #line default
            #line hidden
, 5958), false)
);

WriteLiteral(" ");

            
            #line 120 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                          Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 120 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                                 Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 121 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                }

            
            #line default
            #line hidden
// Closes the mobility select and its group. The enterprise voice block ends right after.
WriteLiteral("\r\n                        </select>\r\n                    </div>\r\n                " +
"</div>\r\n");

            
            #line 124 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
            }

            
            #line default
            #line hidden
// The conferencing row starts the eight rows after the enterprise voice block: conferencing,
// client, client version, location, archiving, external access, PIN and persistent chat.
WriteLiteral("            <div class=\"form-group\">\r\n                <label class=\"col-sm-4 cont" +
"rol-label\">");

            
            #line 126 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                            Write(Localizer.T(Html, "add-skypeuser", "ConferencingPolicy"));

            
            #line default
            #line hidden
// Field name ConferencingPolicy, matching the id.
WriteLiteral("</label>\r\n                <div class=\"col-sm-8\">\r\n                    <select na" +
"me=\"ConferencingPolicy\" id=\"ConferencingPolicy\" class=\"form-control\">\r\n");

WriteLiteral("                            <option value=\"\">");

            
            #line 129 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                       Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 130 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                             // From here on the dropdowns are written for every user without a
                             // profile, whatever the telephony option.
                             foreach (var item in Model.ConferencingPolicies)
                            {
                                // With an empty ConferencingPolicies list, the select holds only
                                // the Automatic option and posts an empty string. If the list is
                                // null, the foreach throws NullReferenceException and rendering
                                // stops. The same holds for every policy list on the page.
                                selected = item.IsSelected ? "selected" : "";

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 6842), Tuple.Create("\"", 6862)
            
            #line 132 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
, Tuple.Create(Tuple.Create("", 6850), Tuple.Create<System.Object, System.Int32>(item.Name
            
            #line default
            #line hidden
, 6850), false)
);

WriteLiteral(" ");

            
            #line 132 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                      Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 132 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                             Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 133 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                            }

            
            #line default
            #line hidden
// One literal closes the conferencing row and opens the client row, label included.
WriteLiteral("\r\n                    </select>\r\n                </div>\r\n            </div>\r\n   " +
"         <div class=\"form-group\">\r\n                <label class=\"col-sm-4 control" +
"-label\">");

            
            #line 139 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                            Write(Localizer.T(Html, "add-skypeuser", "ClientPolicy"));

            
            #line default
            #line hidden
// Field name ClientPolicy. The model list is ClientPolicies.
WriteLiteral("</label>\r\n                <div class=\"col-sm-8\">\r\n                    <select name" +
"=\"ClientPolicy\" id=\"ClientPolicy\" class=\"form-control\">\r\n");

WriteLiteral("                            <option value=\"\">");

            
            #line 142 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 143 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                         // Client policy options. The value posted is Name, and an empty value
                         // means Automatic.
                         foreach (var item in Model.ClientPolicies)
                        {
                            // Reset per item, so a flagged item in an earlier list cannot mark a
                            // client option.
                            selected = item.IsSelected ? "selected" : "";

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 7655), Tuple.Create("\"", 7675)
            
            #line 145 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
, Tuple.Create(Tuple.Create("", 7663), Tuple.Create<System.Object, System.Int32>(item.Name
            
            #line default
            #line hidden
, 7663), false)
);

WriteLiteral(" ");

            
            #line 145 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 145 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                         Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 146 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                        }

            
            #line default
            #line hidden
// Closes the client row and opens the client version row.
WriteLiteral("\r\n                    </select>\r\n                </div>\r\n            </div>\r\n   " +
"         <div class=\"form-group\">\r\n                <label class=\"col-sm-4 control" +
"-label\">");

            
            #line 152 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                            Write(Localizer.T(Html, "add-skypeuser", "ClientVersionPolicy"));

            
            #line default
            #line hidden
// Field name ClientVersionPolicy. The model list is ClientVersionPolicies.
WriteLiteral("</label>\r\n                <div class=\"col-sm-8\">\r\n                    <select na" +
"me=\"ClientVersionPolicy\" id=\"ClientVersionPolicy\" class=\"form-control\">\r\n");

WriteLiteral("                            <option value=\"\">");

            
            #line 155 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 156 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                         // Client version policy options, built with the same pattern as the
                         // others.
                         foreach (var item in Model.ClientVersionPolicies)
                        {
                            // The same per-item flag as in the other lists. If no item is flagged,
                            // Automatic stays the shown choice.
                            selected = item.IsSelected ? "selected" : "";

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 8496), Tuple.Create("\"", 8516)
            
            #line 158 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
, Tuple.Create(Tuple.Create("", 8504), Tuple.Create<System.Object, System.Int32>(item.Name
            
            #line default
            #line hidden
, 8504), false)
);

WriteLiteral(" ");

            
            #line 158 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 158 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                         Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 159 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                        }

            
            #line default
            #line hidden
// Closes the client version row and opens the location row.
WriteLiteral("\r\n                    </select>\r\n                </div>\r\n            </div>\r\n   " +
"         <div class=\"form-group\">\r\n                <label class=\"col-sm-4 control" +
"-label\">");

            
            #line 165 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                            Write(Localizer.T(Html, "add-skypeuser", "LocationPolicy"));

            
            #line default
            #line hidden
// Field name LocationPolicy, matching the id.
WriteLiteral("</label>\r\n                <div class=\"col-sm-8\">\r\n                    <select na" +
"me=\"LocationPolicy\" id=\"LocationPolicy\" class=\"form-control\">\r\n");

WriteLiteral("                            <option value=\"\">");

            
            #line 168 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 169 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                         // Location policy options. The posted field name is LocationPolicy.
                         foreach (var item in Model.LocationPolicies)
                        {
                            // Reset of the shared flag for each location item.
                            selected = item.IsSelected ? "selected" : "";

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 9317), Tuple.Create("\"", 9337)
            
            #line 171 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
, Tuple.Create(Tuple.Create("", 9325), Tuple.Create<System.Object, System.Int32>(item.Name
            
            #line default
            #line hidden
, 9325), false)
);

WriteLiteral(" ");

            
            #line 171 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 171 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                         Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 172 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                        }

            
            #line default
            #line hidden
// Closes the location row and opens the archiving row.
WriteLiteral("\r\n                    </select>\r\n                </div>\r\n            </div>\r\n   " +
"         <div class=\"form-group\">\r\n                <label class=\"col-sm-4 control" +
"-label\">");

            
            #line 178 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                            Write(Localizer.T(Html, "add-skypeuser", "ArchivingPolicy"));

            
            #line default
            #line hidden
// Field name ArchivingPolicy. The model list is ArchivingPolicies.
WriteLiteral("</label>\r\n                <div class=\"col-sm-8\">\r\n                    <select na" +
"me=\"ArchivingPolicy\" id=\"ArchivingPolicy\" class=\"form-control\">\r\n");

WriteLiteral("                            <option value=\"\">");

            
            #line 181 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 182 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                         // Archiving policy options. The posted field name is ArchivingPolicy.
                         foreach (var item in Model.ArchivingPolicies)
                        {
                            // Reset of the shared flag for each archiving item.
                            selected = item.IsSelected ? "selected" : "";

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 10142), Tuple.Create("\"", 10162)
            
            #line 184 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
, Tuple.Create(Tuple.Create("", 10150), Tuple.Create<System.Object, System.Int32>(item.Name
            
            #line default
            #line hidden
, 10150), false)
);

WriteLiteral(" ");

            
            #line 184 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 184 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                         Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 185 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                        }

            
            #line default
            #line hidden
// Closes the archiving row and opens the external access row.
WriteLiteral("\r\n                    </select>\r\n                </div>\r\n            </div>\r\n   " +
"         <div class=\"form-group\">\r\n                <label class=\"col-sm-4 control" +
"-label\">");

            
            #line 191 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                            Write(Localizer.T(Html, "add-skypeuser", "ExternalAccessPolicy"));

            
            #line default
            #line hidden
// Field name ExternalAccessPolicy, matching the id.
WriteLiteral("</label>\r\n                <div class=\"col-sm-8\">\r\n                    <select na" +
"me=\"ExternalAccessPolicy\" id=\"ExternalAccessPolicy\" class=\"form-control\">\r\n");

WriteLiteral("                            <option value=\"\">");

            
            #line 194 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 195 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                         // External access policy options. The posted field name is
                         // ExternalAccessPolicy.
                         foreach (var item in Model.ExternalAccessPolicies)
                        {
                            // Reset of the shared flag for each external access item.
                            selected = item.IsSelected ? "selected" : "";

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 10987), Tuple.Create("\"", 11007)
            
            #line 197 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
, Tuple.Create(Tuple.Create("", 10995), Tuple.Create<System.Object, System.Int32>(item.Name
            
            #line default
            #line hidden
, 10995), false)
);

WriteLiteral(" ");

            
            #line 197 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 197 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                         Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 198 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                        }

            
            #line default
            #line hidden
// Closes the external access row and opens the PIN row.
WriteLiteral("\r\n                    </select>\r\n                </div>\r\n            </div>\r\n   " +
"         <div class=\"form-group\">\r\n                <label class=\"col-sm-4 control" +
"-label\">");

            
            #line 204 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                            Write(Localizer.T(Html, "add-skypeuser", "PINPolicy"));

            
            #line default
            #line hidden
// Name and id are both "PINPolicy", with upper-case letters.
WriteLiteral("</label>\r\n                <div class=\"col-sm-8\">\r\n                    <select name" +
"=\"PINPolicy\" id=\"PINPolicy\" class=\"form-control\">\r\n");

WriteLiteral("                            <option value=\"\">");

            
            #line 207 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 208 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                         // PIN policy options. The model collection is PinPolicies, but the posted
                         // field name is "PINPolicy".
                         foreach (var item in Model.PinPolicies)
                        {
                            // Reset of the shared flag for each PIN item.
                            selected = item.IsSelected ? "selected" : "";

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 11788), Tuple.Create("\"", 11808)
            
            #line 210 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
, Tuple.Create(Tuple.Create("", 11796), Tuple.Create<System.Object, System.Int32>(item.Name
            
            #line default
            #line hidden
, 11796), false)
);

WriteLiteral(" ");

            
            #line 210 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 210 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                         Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 211 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                        }

            
            #line default
            #line hidden
// Closes the PIN row and opens the persistent chat row, the last one in the custom section.
WriteLiteral("\r\n                    </select>\r\n                </div>\r\n            </div>\r\n   " +
"         <div class=\"form-group\">\r\n                <label class=\"col-sm-4 control" +
"-label\">");

            
            #line 217 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                            Write(Localizer.T(Html, "add-skypeuser", "PersistentChatPolicy"));

            
            #line default
            #line hidden
// Field name PersistentChatPolicy. The model list is PersistentChatPolicies.
WriteLiteral("</label>\r\n                <div class=\"col-sm-8\">\r\n                    <select na" +
"me=\"PersistentChatPolicy\" id=\"PersistentChatPolicy\" class=\"form-control\">\r\n");

WriteLiteral("                            <option value=\"\">");

            
            #line 220 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                   Write(Localizer.T(Html, "add-skypeuser", "Automatic"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");

            
            #line 221 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                         // Persistent chat policy options. The posted field name is
                         // PersistentChatPolicy.
                         foreach (var item in Model.PersistentChatPolicies)
                        {
                            // The last use of the shared flag on the page.
                            selected = item.IsSelected ? "selected" : "";

            
            #line default
            #line hidden
WriteLiteral("                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 12633), Tuple.Create("\"", 12653)
            
            #line 223 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
, Tuple.Create(Tuple.Create("", 12641), Tuple.Create<System.Object, System.Int32>(item.Name
            
            #line default
            #line hidden
, 12641), false)
);

WriteLiteral(" ");

            
            #line 223 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");

            
            #line 223 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                         Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral(" </option>\r\n");

            
            #line 224 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                        }

            
            #line default
            #line hidden
// Closes the persistent chat select and its group, then the #custom-policies wrapper opened at the
// start of this block.
WriteLiteral("\r\n                    </select>\r\n                </div>\r\n            </div>\r\n   " +
"     </div>\r\n");

            
            #line 228 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
        }

            
            #line default
            #line hidden
// The divider is written outside both policy sections, so it shows in either mode.
WriteLiteral("    <div class=\"hr-line-dashed\"></div>\r\n");

// The script enables and disables this button by its id, btn-save-skype-user-pol, so the id must
// stay in step with the script.
WriteLiteral("    <div class=\"form-group\">\r\n        <div class=\"col-sm-8 col-sm-offset-4\">\r\n        " +
"    <button type=\"submit\" id=\"btn-save-skype-user-pol\" class=\"btn btn-primary\"><" +
"i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");

            
            #line 233 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                                                                                                                                                                                        // Save is a submit button, so a click posts the form
                                                                                                                                                                                                                        // through the AJAX options while the button is
                                                                                                                                                                                                                        // enabled. Its label comes from the "edit-skypeuser"
                                                                                                                                                                                                                        // group.
                                                                                                                                                                                                                        Write(Localizer.T(Html, "edit-skypeuser", "Save"));

            
            #line default
            #line hidden
// Cancel only closes the dialog and posts nothing.
WriteLiteral("</button>\r\n            <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.Close" +
"ModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");

            
            #line 234 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                                                                                                                                              // Cancel's label text, also from the
                                                                                                                                                              // "edit-skypeuser" group.
                                                                                                                                                              Write(Localizer.T(Html, "edit-skypeuser", "Cancel"));

            
            #line default
            #line hidden
// Closes the button row. The form's closing tag is written when the using block ends just after,
// as the form object is disposed.
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 236 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
        }

            
            #line default
            #line hidden
// Unobtrusive validation reads form attributes only when it parses, so it must be run again for
// this markup after it is inserted into the page. The two show/hide calls set a starting state,
// and the ready handler overrides it.
WriteLiteral("</div>\r\n\r\n<script type=\"text/javascript\">\r\n    $.validator.unobtrusive.parse(\'#ch" +
"angesharepointadvancesettings\');\r\n    $(\'#profile-policies\').hide();\r\n    $(\'#cust" +
"om-policies\').show();\r\n    $(document).ready(function () {\r\n        var isProfi" +
"leAssigned = \'");

            
            #line 252 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                  // Writes the C# bool as "True" or "False", so the script compares strings. It is
                  // 'False' when ProfileName has text, and that case selects the second radio and
                  // locks the page to profile mode. The comparison is case-sensitive, so the
                  // bool's capitalised text must be kept.
                  Write(Model.ProfileName.IsNullOrWhiteSpace());

            
            #line default
            #line hidden
// The radios are picked by position, so [0] and [1] depend on the order of Model.PolicyTypes. The
// change handler only recognises the value 'custom'. Any other value, including a third type,
// shows the profile section and disables Save.
WriteLiteral("\';\r\n        if (isProfileAssigned === \'False\') {\r\n            $(\'form#change" +
"sharepointadvancesettings input[type=radio][name=SkypePolicyType]\')[1].checked =" +
" true;\r\n\r\n            $(\'#profile-policies\').show();\r\n            $(\'#custom-polic" +
"ies\').remove();\r\n            $(\'#policy-types-check\').hide();\r\n            $(\'" +
"#btn-save-skype-user-pol\').Disable();\r\n        } else {\r\n            $(\'form#cha" +
"ngesharepointadvancesettings input[type=radio][name=SkypePolicyType]\')[0].checke" +
"d = true;\r\n            $(\'#profile-policies\').hide();\r\n            $(\'#custom-pol" +
"icies\').show();\r\n        }\r\n\r\n        $(\'form#changesharepointadvancesettings in" +
"put[type=radio][name=SkypePolicyType]\').change(function() {\r\n            if (th" +
"is.value === \'custom\') {\r\n                $(\'#profile-policies\').hide();\r\n     " +
"           $(\'#custom-policies\').show();\r\n                $(\'#btn-save-skype-user-p" +
"ol\').Enable();\r\n            } else {\r\n                $(\'#custom-policies\').hi" +
"de();\r\n                $(\'#btn-save-skype-user-pol\').Disable();\r\n                $" +
"(\'#profile-policies\').show();\r\n            }\r\n        });\r\n       \r\n        $(" +
"\'#btn-save-skype-user-pol\').Disable();\r\n        $(\'#user-policies\').html(\"<div " +
"class=\\\"spinnerbg\\\"></div>\").load(Common.MakeUrl(\'SkypeUsers/GetSkypePolicyPro" +
"fileDetails?profileId=\' + ");

            
            #line default
            #line hidden
            
            #line 272 "..\..\Views\SkypeUsers\EditUserAdvancedSettings.cshtml"
                                    // The server writes the profile id as a bare number into the
                                    // URL. A value of 0 only occurs when #user-policies is absent,
                                    // so that load affects no element.
                                    Write(Model.SkypePolicyProfileId);

            
            #line default
            #line hidden
// Closes the URL of the first details load, so the first request asks for the model's profile id.
// The class removal and Enable run at once, not when the response arrives, because load is
// asynchronous. Whichever ready branch ran, the earlier Disable and this Enable leave Save enabled
// when the handler returns. The change handler reads the chosen option's value, puts a fresh
// spinner div into #user-policies, reloads it for that id and re-enables Save the same way. In
// custom mode the select is absent, so the handler binds to nothing.
WriteLiteral("), \"GetSkypePolicyProfileDetails\").removeClass(\'spinnerbg\');\r\n        $(\'#" +
"btn-save-skype-user-pol\').Enable();\r\n        $(\'form#changesharepointadvancesetti" +
"ngs select#SkypePolicyProfileId\').change(function () {\r\n            $(\'#btn-save" +
"-skype-user-pol\').Disable();\r\n            var profileId = $(\'form#changesharep" +
"ointadvancesettings select#SkypePolicyProfileId option:selected\').val();\r\n      " +
"      $(\'#user-policies\').html(\"<div class=\\\"spinnerbg\\\"></div>\").load(Common.MakeUrl(\'SkypeUsers" +
"/GetSkypePolicyProfileDetails?profileId=\' + profileId), \"GetSkypePolicyProfileDetai" +
"ls\").removeClass(\'spinnerbg\');\r\n            $(\'#btn-save-skype-user-pol\').Enabl" +
"e();\r\n        });\r\n    });\r\n</script>");

        }
    }
}
#pragma warning restore 1591
