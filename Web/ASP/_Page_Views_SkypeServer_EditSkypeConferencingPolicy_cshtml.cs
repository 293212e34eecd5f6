/*
 * Builds the HTML for an edit form for one conferencing policy, followed by a script that runs
 * when the form loads in the page. Execute writes everything in document order: a wrapper div, an
 * Ajax form holding the anti-forgery token and hidden identity fields, one row per policy setting,
 * then the script. Several selects are hand-written with a default option marked selected, and on
 * document ready the script replaces that default with the model's value, turned into matching
 * option text. The script also links parent controls to dependent checkboxes: it enables or
 * disables them, hides their blocks and unchecks them. Element ids in the markup and the
 * 'form#EditSkypeConferencingPolicy …' selectors in the script must stay in step, because nothing
 * checks that a selector matches.
 */
namespace ASP
{
    using BRARENEX.Web.Common;
    using System;
    using System.IO;
    using System.Security.Claims;
    using System.Web;
    using System.Web.ApplicationServices;
    using System.Web.DynamicData;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using System.Web.WebPages.Instrumentation;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Skype;
    using System.Web.WebPages;
    
    #line 1 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 2 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
    using BRARENEX.Web.Models.Skype;
    
    #line default
    #line hidden
    using System;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    
    /// <summary>
    /// Renders the edit form for one conferencing policy. It also emits a script that copies the
    /// model's choice values into the selects and links the dependent options to their parent
    /// choices.
    /// </summary>
    public class _Page_Views_SkypeServer_EditSkypeConferencingPolicy_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.ConferencingPolicyModel>
    {
        /// <summary>
        /// Does nothing itself. Model, Html, Ajax and Context are usable only after the MVC view
        /// engine has attached the view context and view data, which happens before Execute is
        /// called.
        /// </summary>
        public _Page_Views_SkypeServer_EditSkypeConferencingPolicy_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // The explicit cast throws InvalidCastException if the running application object
                // is not a global_asax. A null ApplicationInstance is returned as null rather than
                // throwing.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole response in one pass. Model must be non-null, because its first
        /// statement assigns Model.Title and would throw NullReferenceException otherwise. Write
        /// HTML-encodes model and localized values, while WriteLiteral copies markup and script
        /// text unchanged, so any new dynamic text should go through Write.
        /// </summary>
        public override void Execute()
        {
            
            #line 4 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
  
    // Sets the page title from the "manage-scp" resource group, like every label in this view.
    Model.Title = Localizer.T(Html, "manage-scp", @"Edit-d");    
    // OnBegin and OnComplete call the layout's script. OnComplete runs once the request finishes,
    // and it reloads the policy list whether or not the save succeeded.
    var aOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);Layout.LoadContent('/SkypeServer/ManageSkypeConferencingPoliciesIndex');",
    };

            
            #line default
            #line hidden
// This outer wrapper encloses both the form and its script, so the script is loaded and removed
// along with the form.
WriteLiteral("\r\n<div");

// The script reaches its elements through the form id, not this wrapper id, so the wrapper id can
// change without touching the script.
WriteLiteral(" id=\"skype-user-pin-policy-settings\"");

WriteLiteral(">\r\n");

            
            #line 15 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
     // The form id and name are what the script's selectors and the validation parse depend on.
     using (Ajax.BeginForm("EditSkypeConferencingPolicy", "SkypeServer", aOptions, new { @class = "form-horizontal", id = "EditSkypeConferencingPolicy", name = "EditSkypeConferencingPolicy" }))
    {
        
            
            #line default
            #line hidden
            
            #line 17 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
   // The anti-forgery token goes inside the form so it is sent with the asynchronous post.
   Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 17 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
               
        
            
            #line default
            #line hidden
            
            #line 18 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
   // The role id and policy name travel back as hidden fields so the post can identify which
   // policy on which server is being edited. The name is shown read-only below and cannot be
   // changed here.
   Write(Html.HiddenFor(m => m.SkypeServerRoleId));

            
            #line default
            #line hidden
            
            #line 18 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                             
        
            
            #line default
            #line hidden
            
            #line 19 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
   // The Name must be posted because the visible name is plain text, not an input.
   Write(Html.HiddenFor(m => m.Name));

            
            #line default
            #line hidden
            
            #line 19 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                       
WriteLiteral("        <input");

WriteLiteral(" id=\"policy-name\"");

WriteLiteral(" type=\"hidden\"");

// This hidden input has an id but no name, so it is not posted. Model.Name reaches the server
// through the HiddenFor field above. This copy is only for script to read.
WriteAttribute("value", Tuple.Create(" value=\"", 853), Tuple.Create("\"", 872)
            
            #line 20 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
, Tuple.Create(Tuple.Create("", 861), Tuple.Create<System.Object, System.Int32>(Model.Name
            
            #line default
            #line hidden
, 861), false)
);

WriteLiteral(" />\r\n");

// The Name row shows the policy name as static text, so the name cannot be edited in this form.
// The value posted for it comes only from the hidden field written earlier.
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 22 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                  // The label and every other visible string come from
                                                                  // Localizer.T with the same group and a key. A new
                                                                  // row needs its key added to that group, or the
                                                                  // label will not resolve as intended.
                                                                  Write(Localizer.T(Html, "manage-scp", @"Name"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral(">");

            
            #line 24 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                   // Write HTML-encodes the name, so characters such as
                                                                   // < or & in a policy name appear literally instead
                                                                   // of being read as markup.
                                                                   Write(Model.Name);

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n                </span>\r\n            </div>\r\n        </div>\r\n");

            
            #line 27 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
        
            
            #line default
            #line hidden
            
            #line 28 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
   // TextBoxFor names the input Description, so the posted value binds back to the model property
   // of the same name. The trailing null and false arguments are passed unchanged to
   // RenderFormRow, the same as in the MaxMeetingSize row below.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-scp", @"Description"), Html.TextBoxFor(model => model.Description, new { @class = "form-control" }),null,false,null,null,null,null,false));

            
            #line default
            #line hidden
            
            #line 28 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                                                                                 
        
            
            #line default
            #line hidden
            
            #line 29 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
   // TextBoxFor adds any data-val validation attributes taken from the model metadata for
   // MaxMeetingSize. Those attributes take effect only after the unobtrusive parse call in the
   // script at the end.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "manage-scp", @"max-size"), Html.TextBoxFor(model => model.MaxMeetingSize, new { @class = "form-control" }),null,false,null,null,null,null,false));

            
            #line default
            #line hidden
            
            #line 29 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                                                                                       
        
            
            #line default
            #line hidden
            
            #line 30 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
   // Checkbox helpers render a hidden "false" input next to each box, so an unchecked box still
   // posts a value.
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-any-invite"), Html.CheckBoxFor(m => m.AllowAnonymousParticipantsInMeetings), null));

            
            #line default
            #line hidden
            
            #line 30 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                                                               
// The recording row is written by hand rather than with a helper, so its option values can be
// plain "true" and "false" strings for the script to match.
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 31 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                              Write(Localizer.T(Html, "manage-scp", @"allow-record"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" id=\"AllowConferenceRecording\"");

// The name matches the model property, so the chosen option value, "false" or "true", is posted
// under AllowConferenceRecording and bound by name.
WriteLiteral(" name=\"AllowConferenceRecording\"");

// The selected option is only the default shown until the ready handler sets the select from
// Model.AllowConferenceRecording.
WriteLiteral(">\r\n                        <option");

WriteLiteral(" selected=\"selected\"");

WriteLiteral(" value=\"false\"");

WriteLiteral(">");

            
            #line 33 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                                               Write(Localizer.T(Html, "manage-scp", @"conf-none"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" value=\"true\"");

WriteLiteral(">");

            
            #line 34 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                           Write(Localizer.T(Html, "manage-scp", @"conf-enable-r"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </" +
"div>\r\n        </div>\r\n");

            
            #line 38 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
        
            
            #line default
            #line hidden
            
            #line 39 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
   // This checkbox sits outside every dependent block, so no script handler enables, hides or
   // clears it.
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-fed-record"), Html.CheckBoxFor(m => m.AllowExternalUsersToRecordMeeting), null));

            
            #line default
            #line hidden
            
            #line 39 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                                                                 
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 40 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                              Write(Localizer.T(Html, "manage-scp", @"allow-audio-video"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"form-control\"");

// The id is what the script's .val() and change handler select. The name is what carries the
// chosen string back in the post.
WriteLiteral(" id=\"AllowIPAudioVideo\"");

WriteLiteral(" name=\"AllowIPAudioVideo\"");

// The option values "none", "enable-ip-audio" and "enable-ip-audio/video" are the strings the
// script compares against and derives from the model. Change them together with the script.
WriteLiteral(">\r\n                        <option");

WriteLiteral(" value=\"none\"");

WriteLiteral(">");

            
            #line 42 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                                      Write(Localizer.T(Html, "manage-scp", @"allow-ip-audio/video-n"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" value=\"enable-ip-audio\"");

WriteLiteral(">");

            
            #line 43 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                       Write(Localizer.T(Html, "manage-scp", @"allow-ip-audio/video-a"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

// Until the ready handler runs, this option is the one shown. When the model's value maps to none
// of the three option values, the script's .val() call cannot select a matching option.
WriteLiteral(" selected=\"selected\"");

WriteLiteral(" value=\"enable-ip-audio/video\"");

WriteLiteral(">");

            
            #line 44 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                    Write(Localizer.T(Html, "manage-scp", @"allow-ip-audio/video-av"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </" +
"div>\r\n        </div>\r\n");

            
            #line 47 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
        
// The whole block is hidden when IP audio/video is set to "none". Only its inner multiview part is
// hidden when audio alone is chosen.
WriteLiteral("        <div");

// The hiding is done by adding or removing the hidden class on this element. Choosing "none" also
// unchecks the dial-in, both dial-out and multiview boxes inside it, so hidden settings are posted
// as false.
WriteLiteral(" id=\"ipaudiovideo-options\"");

WriteLiteral(">\r\n            ");

            
            #line 49 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
       // Dial-in decides whether AllowAnonymousUsersToDialOut is enabled. The script checks this
       // box once on load and then again on every change.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-pstn"), Html.CheckBoxFor(m => m.EnableDialInConferencing), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n            ");

            
            #line 50 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
       // This box's enabled state follows EnableDialInConferencing, but unchecking dial-in does
       // not uncheck it. Only choosing "none" for IP audio/video clears it.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-any-dial"), Html.CheckBoxFor(m => m.AllowAnonymousUsersToDialOut), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n            ");

            
            #line 51 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
       // Unlike anonymous dial-out, this box is not tied to the dial-in checkbox. Only the "none"
       // branch of the IP audio/video handler changes it, by unchecking it.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-enter-dial"), Html.CheckBoxFor(m => m.AllowNonEnterpriseVoiceUsersToDialOut), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

// This wrapper exists so the multiview row can be hidden on its own when "enable-ip-audio" is
// selected, while the dial-in and dial-out rows stay visible.
WriteLiteral(" id=\"allow-multiview\"");

WriteLiteral(">\r\n                ");

            
            #line 53 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
           // When "enable-ip-audio" is chosen, the handler only hides this row and does not
           // uncheck the box. A checked AllowMultiView therefore keeps its value and is still
           // posted while it is hidden.
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-multistream"), Html.CheckBoxFor(m => m.AllowMultiView), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n");

            
            #line 56 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
        
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 57 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                              Write(Localizer.T(Html, "manage-scp", @"allow-data"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"form-control\"");

// The script sets this select on ready from Model.EnableDataCollaboration, and its change handler
// compares the value with the string 'false'.
WriteLiteral(" id=\"EnableDataCollaboration\"");

WriteLiteral(" name=\"EnableDataCollaboration\"");

WriteLiteral(">\r\n                        <option");

WriteLiteral(" value=\"false\"");

WriteLiteral(">");

            
            #line 59 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                       Write(Localizer.T(Html, "manage-scp", @"conf-none"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

// Until the ready handler runs, this "true" option is the one shown. The block below is visible at
// first because it has no hidden class in the markup.
WriteLiteral(" selected=\"selected\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(">");

            
            #line 60 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                              Write(Localizer.T(Html, "manage-scp", @"data-colab-e"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </" +
"div>\r\n        </div>\r\n");

            
            #line 64 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
        
// This id is built from the select's id plus "-option". The change handler for
// EnableDataCollaboration shows or hides this block when the value is "false".
WriteLiteral("        <div");

WriteLiteral(" id=\"EnableDataCollaboration-option\"");

WriteLiteral(">\r\n            ");

            
            #line 66 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
       // This and the next five checkboxes are all unchecked when data collaboration is set to
       // "false", so the block can never post a true value while it is hidden.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-save-content"), Html.CheckBoxFor(m => m.AllowExternalUsersToSaveContent), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n            ");

            
            #line 67 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-file-trans"), Html.CheckBoxFor(m => m.EnableFileTransfer), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n            ");

            
            #line 68 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
       // AllowAnnotations decides whether DisablePowerPointAnnotations is enabled. Like the
       // dial-in pair, the script applies this once on load and again on each change.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-annotation"), Html.CheckBoxFor(m => m.AllowAnnotations), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n            ");

            
            #line 69 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
       // The handler never checks this box itself. It is unchecked either by the
       // data-collaboration handler or by the user, and its enabled state follows
       // AllowAnnotations.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-pw-aano"), Html.CheckBoxFor(m => m.DisablePowerPointAnnotations), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n            ");

            
            #line 70 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
       // Polls and Q&A have no dependencies of their own. Only the data-collaboration "false"
       // branch changes them, by unchecking them.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-polls"), Html.CheckBoxFor(m => m.AllowPolls), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n            ");

            
            #line 71 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-qa"), Html.CheckBoxFor(m => m.AllowQandA), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

            
            #line 73 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
        
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 74 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                              Write(Localizer.T(Html, "manage-scp", @"allow-sharing"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"form-control\"");

// This select has no name attribute, so it is never posted. It only drives whether the
// participant-control options are shown. Its value on load is worked out in script from
// AllowParticipantControl and AllowExternalUserControl.
WriteLiteral(" id=\"EnableAppDesktopSharing-select\"");

WriteLiteral(">\r\n                        <option");

WriteLiteral(" value=\"false\"");

WriteLiteral(">");

            
            #line 76 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                       Write(Localizer.T(Html, "manage-scp", @"dis-desk-share"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

// This default is replaced on ready by the result of testing apc and aec. For example, if both are
// 'False', the select shows "false".
WriteLiteral(" selected=\"selected\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(">");

            
            #line 77 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                               Write(Localizer.T(Html, "manage-scp", @"enb-desk-share"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </" +
"div>\r\n        </div>\r\n");

            
            #line 81 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
        
// This block is shown or hidden by the EnableAppDesktopSharing-select handler, not by the
// EnableAppDesktopSharing select further down.
WriteLiteral("        <div");

WriteLiteral(" id=\"EnableAppDesktopSharing-option\"");

WriteLiteral(">\r\n            ");

            
            #line 83 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
       // Participant control decides whether AllowExternalUserControl is enabled, on load and on
       // each change.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-control"), Html.CheckBoxFor(m => m.AllowParticipantControl), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n            ");

            
            #line 84 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
       // When the sharing select is set to "false", the handler unchecks this box together with
       // AllowParticipantControl, so both are posted as false.
       Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-any-control"), Html.CheckBoxFor(m => m.AllowExternalUserControl), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

            
            #line 86 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
        
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label col-sm-4 form-label-hc\"");

WriteLiteral(">");

            
            #line 87 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                              Write(Localizer.T(Html, "manage-scp", @"part-policy"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" class=\"form-control\"");

// This select is posted under EnableAppDesktopSharing and sends one of None, SingleApplication or
// Desktop. The ready handler sets it from the model, replacing the option marked selected.
WriteLiteral(" id=\"EnableAppDesktopSharing\"");

WriteLiteral(" name=\"EnableAppDesktopSharing\"");

WriteLiteral(">\r\n                        <option");

// Unlike the other selects, these option values are mixed case and the script sets this select
// without lowercasing. The model value must therefore be exactly None, SingleApplication or
// Desktop.
WriteLiteral(" value=\"None\"");

WriteLiteral(">");

            
            #line 89 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                       Write(Localizer.T(Html, "manage-scp", @"dis-app-desk-share"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

WriteLiteral(" value=\"SingleApplication\"");

WriteLiteral(">");

            
            #line 90 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                               Write(Localizer.T(Html, "manage-scp", @"enb-app-desk-share"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                        <option");

// Desktop is both the option marked selected here and the script's fallback when the model value
// is null. A policy with no sharing value therefore shows Desktop either way.
WriteLiteral(" selected=\"selected\"");

WriteLiteral(" value=\"Desktop\"");

WriteLiteral(">");

            
            #line 91 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                Write(Localizer.T(Html, "manage-scp", @"enb-app-desk-share-b"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n                    </select>\r\n                </span>\r\n            </" +
"div>\r\n        </div>\r\n");

            
            #line 95 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
        
            
            #line default
            #line hidden
            
            #line 96 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
   // This P2P row and the two after it sit outside every dependent block, so their values come
   // only from the model and the user.
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-p2p-file"), Html.CheckBoxFor(m => m.EnableP2PFileTransfer), null));

            
            #line default
            #line hidden
            
            #line 96 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                                                                        
        
            
            #line default
            #line hidden
            
            #line 97 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
   // Bound by CheckBoxFor like the other rows, so EnableP2PRecording posts true when checked and
   // the hidden companion's false otherwise.
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-p2p-rec"), Html.CheckBoxFor(m => m.EnableP2PRecording), null));

            
            #line default
            #line hidden
            
            #line 97 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                                                                    
        
            
            #line default
            #line hidden
            
            #line 98 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
   // EnableMultiViewJoin is separate from AllowMultiView inside the IP audio/video block. Choosing
   // "none" or "enable-ip-audio" does not clear or hide this one.
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "manage-scp", @"allow-multi-streams"), Html.CheckBoxFor(m => m.EnableMultiViewJoin), null));

            
            #line default
            #line hidden
            
            #line 98 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                                                                       
// This divider separates the settings from the button row.
WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

// A submit button, so saving goes through the Ajax form and its OnBegin and OnComplete handlers.
WriteLiteral(" id=\"btn-save-persistant-policy\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 102 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                                     Write(Localizer.T(Html, "manage-scp", @"Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

// With type="button", pressing Cancel does not submit the form, so OnBegin and OnComplete never
// run for it.
WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Closes the dialog without posting, so edits made in the form are discarded.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 103 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                                                                              Write(Localizer.T(Html, "manage-scp", @"Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 106 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
    }

            
            #line default
            #line hidden
// The script is written after the using block ends. By then disposing the form object has written
// </form>, so every id the script selects already exists in the markup when the script runs.
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n");

// Unobtrusive validation reads data-val attributes only when it parses. This form can be added to
// the page after load, so it is parsed here by its id. Renaming the form id means changing this
// selector and every 'form#EditSkypeConferencingPolicy' selector below.
WriteLiteral("        $.validator.unobtrusive.parse(\'#EditSkypeConferencingPolicy\');\r\n      " +
"  $(document).ready(function () {\r\n            var recordingVal = \'");

            
            #line 110 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                           // Whatever text is written here must become exactly 'true' or 'false'
                           // after the replaceAll and lowercase steps to select an option. For
                           // example, True becomes true.
                           Write(Model.AllowConferenceRecording);

            
            #line default
            #line hidden
// The model value is written into a single-quoted script string, then spaces become hyphens and
// the text is lowercased so it matches an option value of the select below. For example, "Enable
// IP Audio" becomes "enable-ip-audio". Any new option value must follow the same lowercase,
// hyphenated form or the select will not pick it up.
WriteLiteral("\'.replaceAll(\' \', \'-\').toLowerCase();\r\n            $(\'form#EditSkypeConferencin" +
"gPolicy #AllowConferenceRecording\').val(recordingVal);\r\n            console.l" +
"og(recordingVal);\r\n            var ipAudioVideoVal = \'");

            
            #line 112 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                               // After the transform, the value must equal one of "none",
                               // "enable-ip-audio" or "enable-ip-audio/video". For example, None
                               // becomes none, which is the value the change handler compares
                               // against.
                               Write(Model.AllowIPAudioVideo);

            
            #line default
            #line hidden
WriteLiteral("\'.replaceAll(\' \', \'-\').toLowerCase();\r\n            console.log(ipAudioVideoVal);" +
"\r\n            $(\'form#EditSkypeConferencingPolicy #AllowIPAudioVideo\').val(ip" +
"AudioVideoVal);\r\n            $(\'form#EditSkypeConferencingPolicy #EnableData" +
"Collaboration\').val(\'");

            
            #line 114 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                                                                     // Only lowercasing is applied here, so for example
                                                                     // True becomes true and False becomes false,
                                                                     // matching the two option values.
                                                                     Write(Model.EnableDataCollaboration);

            
            #line default
            #line hidden
// Lowercasing turns .NET's "True" or "False" text into "true" or "false", the values the
// EnableDataCollaboration options use.
WriteLiteral("\'.toLowerCase());\r\n            $(\'form#EditSkypeConferencingPolicy #EnableAppDesktopSharing\').val(\'");

// The ?? fallback keeps a null value from writing an empty string into the select. The value is
// placed between single quotes inside the script as it is.
Write(Model.EnableAppDesktopSharing ?? "Desktop");

WriteLiteral("\');\r\n            var apc = \'");

            
            #line 115 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                  // Trace: if AllowParticipantControl is true and AllowExternalUserControl is
                  // false, apc is 'True' and aec is 'False'. The && test then fails, the sharing
                  // select is set to 'true', and the control block stays visible.
                  Write(Model.AllowParticipantControl);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n            var aec = \'");

            
            #line 116 "../../Views/SkypeServer/EditSkypeConferencingPolicy.cshtml"
                  Write(Model.AllowExternalUserControl);

            
            #line default
            #line hidden
// apc and aec hold the boolean text exactly as .NET prints it, so the comparison is with 'False'
// and is case-sensitive. The sharing selector shows "true" when either participant control or
// external control is allowed, and "false" only when both are off. The blocks that follow then set
// each dependent checkbox's enabled state once from the rendered values, before the change
// handlers below keep them in step.
WriteLiteral(@"';
            if (apc === 'False' && aec === 'False') {
                $('form#EditSkypeConferencingPolicy #EnableAppDesktopSharing-select').val('false');
            } else {
                $('form#EditSkypeConferencingPolicy #EnableAppDesktopSharing-select').val('true');
            }
            if ($('form#EditSkypeConferencingPolicy #AllowParticipantControl').is(':checked')) {
                $('form#EditSkypeConferencingPolicy #AllowExternalUserControl').Enable();
            } else {
                $('form#EditSkypeConferencingPolicy #AllowExternalUserControl').Disable();
            }

            if ($('form#EditSkypeConferencingPolicy #AllowAnnotations').is(':checked')) {
                $('form#EditSkypeConferencingPolicy #DisablePowerPointAnnotations').Enable();
            } else {
                $('form#EditSkypeConferencingPolicy #DisablePowerPointAnnotations').Disable();
            }

            if ($('form#EditSkypeConferencingPolicy #EnableDialInConferencing').is(':checked')) {
                $('form#EditSkypeConferencingPolicy #AllowAnonymousUsersToDialOut').Enable();
            } else {
                $('form#EditSkypeConferencingPolicy #AllowAnonymousUsersToDialOut').Disable();
            }

            $('form#EditSkypeConferencingPolicy #AllowParticipantControl').change(function () {
                if ($('form#EditSkypeConferencingPolicy #AllowParticipantControl').is(':checked')) {
                    $('form#EditSkypeConferencingPolicy #AllowExternalUserControl').Enable();
                } else {
                    $('form#EditSkypeConferencingPolicy #AllowExternalUserControl').Disable();
                }
            });

            $('form#EditSkypeConferencingPolicy #AllowAnnotations').change(function () {
                if ($('form#EditSkypeConferencingPolicy #AllowAnnotations').is(':checked')) {
                    $('form#EditSkypeConferencingPolicy #DisablePowerPointAnnotations').Enable();
                } else {
                    $('form#EditSkypeConferencingPolicy #DisablePowerPointAnnotations').Disable();
                }
            });

            $('form#EditSkypeConferencingPolicy #EnableDialInConferencing').change(function () {
                if ($('form#EditSkypeConferencingPolicy #EnableDialInConferencing').is(':checked')) {
                    $('form#EditSkypeConferencingPolicy #AllowAnonymousUsersToDialOut').Enable();
                } else {
                    $('form#EditSkypeConferencingPolicy #AllowAnonymousUsersToDialOut').Disable();
                }
            });

            $('form#EditSkypeConferencingPolicy #AllowIPAudioVideo').change(function () {
                if ($('form#EditSkypeConferencingPolicy #AllowIPAudioVideo').val() === 'none') {
                    $('form#EditSkypeConferencingPolicy #ipaudiovideo-options').addClass('hidden');
                    $('form#EditSkypeConferencingPolicy #EnableDialInConferencing').prop('checked', false);
                    $('form#EditSkypeConferencingPolicy #AllowAnonymousUsersToDialOut').prop('checked', false);
                    $('form#EditSkypeConferencingPolicy #AllowNonEnterpriseVoiceUsersToDialOut').prop('checked', false);
                    $('form#EditSkypeConferencingPolicy #AllowMultiView').prop('checked', false);
                }
                else if ($('form#EditSkypeConferencingPolicy #AllowIPAudioVideo').val() === 'enable-ip-audio') {
                    $('form#EditSkypeConferencingPolicy #ipaudiovideo-options').removeClass('hidden');
                    $('form#EditSkypeConferencingPolicy #allow-multiview').addClass('hidden');
                }
                else {
                    $('form#EditSkypeConferencingPolicy #ipaudiovideo-options').removeClass('hidden');
                    $('form#EditSkypeConferencingPolicy #allow-multiview').removeClass('hidden');
                }
            });

            $('form#EditSkypeConferencingPolicy #EnableDataCollaboration').change(function () {
                if ($('form#EditSkypeConferencingPolicy #EnableDataCollaboration').val() === 'false') {
                    $('form#EditSkypeConferencingPolicy #EnableDataCollaboration-option').addClass('hidden');
                    $('form#EditSkypeConferencingPolicy #AllowExternalUsersToSaveContent').prop('checked', false);
                    $('form#EditSkypeConferencingPolicy #EnableFileTransfer').prop('checked', false);
                    $('form#EditSkypeConferencingPolicy #AllowAnnotations').prop('checked', false);
                    $('form#EditSkypeConferencingPolicy #DisablePowerPointAnnotations').prop('checked', false);
                    $('form#EditSkypeConferencingPolicy #AllowPolls').prop('checked', false);
                    $('form#EditSkypeConferencingPolicy #AllowQandA').prop('checked', false);
                } else {
                    $('form#EditSkypeConferencingPolicy #EnableDataCollaboration-option').removeClass('hidden');
                }
            });

            $('form#EditSkypeConferencingPolicy #EnableAppDesktopSharing-select').change(function () {
                if ($('form#EditSkypeConferencingPolicy #EnableAppDesktopSharing-select').val() === 'false') {
                    $('form#EditSkypeConferencingPolicy #EnableAppDesktopSharing-option').addClass('hidden');
                    $('form#EditSkypeConferencingPolicy #AllowParticipantControl').prop('checked', false);
                    $('form#EditSkypeConferencingPolicy #AllowExternalUserControl').prop('checked', false);

                } else {
                    $('form#EditSkypeConferencingPolicy #EnableAppDesktopSharing-option').removeClass('hidden');
                }
            });

        });
    </script>
</div>




");

        }
    }
}
#pragma warning restore 1591
