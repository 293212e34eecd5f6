/*
 * Renders the call-forwarding settings form for one user as an AJAX form and writes the inline
 * script that drives it. Execute first sets the page title and breadcrumbs on the model. It then
 * works out which radio buttons start checked, writes the markup, and writes the script last. The
 * form posts to the UpdateForwardCallingSettings action, and the response replaces everything
 * inside the ForwardingSettings div, this script included. On the client, the SettingsCallType
 * radios choose whether the call-forwarding section or the simultaneous-ringing section is
 * visible. ToggleState and ToggleRingState enable or disable the inputs in each section and run
 * once at load, so the controls rendered as disabled end up matching the model.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Skype;
    
    
    public class _Page_Views_SkypeUsers_CallForwardingSettings_cshtml : System.Web.Mvc.WebViewPage<SkypeUserForwardingSettingsModel> {
        /// <summary>
        /// Returns the running application object cast to global_asax; the cast throws
        /// InvalidCastException if the context holds an application of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// The title and breadcrumb list are set through a cast to TemplateModel before any output
        /// is written, so the model instance must be a TemplateModel at runtime or the cast throws.
        /// </summary>
        public override void Execute() {
((TemplateModel)Model).Title = Localizer.T(Html, "edit-skypeuser", "Quick-Link1-ChangePassword");

((TemplateModel)Model).BredCrums = new List<string> { Localizer.T(Html, "edit-skypeuser", "Quick-Link1-Users"), Localizer.T(Html, "edit-skypeuser", "Quick-Link1-ChangePassword") };

// The request is posted asynchronously, and the returned markup replaces the contents of the
// element whose id is ForwardingSettings. That element is the div written just below, which wraps
// both the form and its script. The OnBegin and OnComplete strings are JavaScript run before and
// after the request.
var options = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, UpdateTargetId = "ForwardingSettings", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

// These strings choose which mode radio starts checked, and call forwarding wins when several
// flags are set. For example, EnableCallForwarding false with SimultaneousRingingToTeam true gives
// checkRing = "checked" and leaves the call radio unchecked. With every flag false, the call radio
// is checked by default.
string checkCall = "";
string checkRing = "";
if (this.Model.EnableCallForwarding)
{
    checkCall = "checked";
}
else if (this.Model.SimultaneousRinging || this.Model.SimultaneousRingingToDelegates || this.Model.SimultaneousRingingToTeam)
{
    checkRing = "checked";
}
else
{
    checkCall = "checked";
}

// Exactly one timing radio is marked checked. The leading space keeps the attribute separate from
// disabled="disabled", which precedes it in the tag.
string checkNow = "";
string checkNext = "";
if (this.Model.ForwardImmidiately)
{
    checkNow = " checked";
}
else
{
    checkNext = " checked";
}

WriteLiteral("\r\n\r\n<div");

// Emits id="ForwardingSettings" on the wrapping div; this is the UpdateTargetId the AJAX options
// replace on each post.
WriteAttribute("id", Tuple.Create(" id=\"", 1307), Tuple.Create("\"", 1321)
, Tuple.Create(Tuple.Create("", 1312), Tuple.Create<System.Object, System.Int32>("ForwardingSettings"
, 1312), false)
);

WriteLiteral(">\r\n\r\n");

// The form id callforwardingsettings scopes the script's selectors and the unobtrusive validation
// parse. Disposing the using block writes the closing form tag. The route values are null, so only
// the action and controller make up the URL.
using (Ajax.BeginForm("UpdateForwardCallingSettings", "SkypeUsers", null, options,
    new { @class = "form-horizontal", id = "callforwardingsettings", name = "callforwardingsettings" }))
{
    // The user id travels back with the post in a hidden field; the ManageDelegates and
    // ManageRingTeam scripts also read it to build their dialog URLs.
    Write(Html.HiddenFor(m => m.SkypeUserId));

    WriteLiteral(@"        <div class=""form-group"">
            <label class=""col-sm-4 control-label"">");
    Write(Localizer.T(Html, "edit-skypeuser", "settings-type"));
    WriteLiteral(@"</label>
            <div class=""col-sm-8"">
                <label class=""radio-inline pull-left"">
                    <input type=""radio"" name=""SettingsCallType"" id=""SettingsCallType"" value=""true""  ");
    // The radio with value "true" selects the call-forwarding section and the one with value
    // "false" selects ringing. The script reads the checked value of SettingsCallType to decide
    // which section to show.
    Write(checkCall);
    WriteLiteral("> ");
    Write(Localizer.T(Html, "edit-skypeuser", "type-call"));
    WriteLiteral(@"
                </label>
                <label class=""radio-inline pull-left"">
                    <input type=""radio"" name=""SettingsCallType"" id=""SettingsCallType1"" value=""false"" ");
    Write(checkRing);
    WriteLiteral("> ");
    Write(Localizer.T(Html, "edit-skypeuser", "type-ring"));
    WriteLiteral(@"
                </label>
            </div>
        </div>
        <div id=""call-forwarding-type-call"">
            <h3 class=""section-heading"">");
    Write(Localizer.T(Html, "edit-skypeuser", "type-call"));
    WriteLiteral("</h3>\r\n            ");

    // Html.CheckBox also writes a hidden input named EnableCallForwarding with value false, so an
    // unchecked box still posts false. Clicking the box reruns ToggleState.
    Write(SharedHelpers.RenderFormRowCheckBox(
        Localizer.T(Html, "edit-skypeuser", "CallForwardingStatus"),
        Html.CheckBox("EnableCallForwarding", Model.EnableCallForwarding, new { onclick = "ToggleState()" }),
        caption: "Enabled"));

    WriteLiteral(@"
            <div class=""form-group"">
                <label class=""col-sm-4 control-label"">");
    Write(Localizer.T(Html, "edit-skypeuser", "type-call-forward"));
    WriteLiteral(@"</label>
                <div class=""col-sm-8"">

                    ");
    // When this box is checked, ToggleState disables the timing radios, the delay select and the
    // ForwardTo box. It also shows the manage-delegates link.
    Write(Html.CheckBoxFor(model => model.ForwardToDelegates, new { @class = "pull-left checkbox", onclick = "ToggleState()" }));
    WriteLiteral(@"
                    <div class=""col-sm-4 pull-left"">
                        <a class=""btn-link"" id=""manage-delegates"" onclick=""ManageDelegates();"">");
    Write(Localizer.T(Html, "edit-skypeuser", "manage-delegates"));
    WriteLiteral(@"</a>
                    </div>
                </div>
            </div>
            <div class=""form-group"">
                <label class=""col-sm-4 control-label"">");
    Write(Localizer.T(Html, "edit-skypeuser", "ForwardType"));
    WriteLiteral(@"</label>
                <div class=""col-sm-8"">
                    <label class=""radio-inline pull-left"">
                        <input type=""radio"" name=""ForwardImmidiately"" id=""ForwardType"" value=""true"" disabled=""disabled"" ");
    // Both timing radios are rendered disabled, and browsers do not submit disabled controls.
    // ForwardImmidiately is only posted once ToggleState has enabled these radios.
    Write(checkNow);
    WriteLiteral("> ");
    Write(Localizer.T(Html, "edit-skypeuser", "Immidiately"));
    WriteLiteral(@"
                    </label>
                    <label class=""radio-inline pull-left"">
                        <input type=""radio"" name=""ForwardImmidiately"" id=""ForwardType1"" value=""false"" disabled=""disabled"" ");
    Write(checkNext);
    WriteLiteral("> ");
    Write(Localizer.T(Html, "edit-skypeuser", "ForwardAfter"));
    // The delay select offers 5, 10 or 15, labelled with the localized seconds text. The script,
    // not the markup, sets its initial value from the model.
    WriteLiteral(@"
                    </label>
                    <select class=""SelectBox form-control col-sm-2 col-xs-5"" name=""ForwardAfter"" id=""ForwardAfter"" style=""width:70px;margin-left:5px;"">
                        <option value=""5"">5</option>
                        <option value=""10"">10</option>
                        <option value=""15"">15</option>
                    </select>
                    
                    &nbsp;
                    <p style=""margin-top: -10px;""> &nbsp;&nbsp;");
    Write(Localizer.T(Html, "edit-skypeuser", "Seconds"));
    WriteLiteral(@"</p>
                </div>
            </div>
            ");

    // ForwardTo starts disabled and is marked mandatory. ToggleState enables it only when
    // forwarding is on and ForwardToDelegates is unchecked.
    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "edit-skypeuser", "ForwardTo"), Html.TextBoxFor(model => model.ForwardTo, new { @class = "form-control ", @disabled = "disabled" }), isMandatory: true));

    WriteLiteral(@"
        </div>
        <div id=""call-forward-type-ring"">
            <h3 class=""section-heading"">");
    Write(Localizer.T(Html, "edit-skypeuser", "type-ring"));
    WriteLiteral(@"</h3>
            <div class=""form-group"">
                <label class=""col-sm-4 control-label"">");
    Write(Localizer.T(Html, "edit-skypeuser", "type-ring-delegate"));
    WriteLiteral(@"</label>
                <div class=""col-sm-8"">
                    ");
    // Ringing to delegates, ringing to the team and general simultaneous ringing each call
    // ToggleRingState on click. That function lets the first checked box in its precedence order
    // disable the others.
    Write(Html.CheckBox("SimultaneousRingingToDelegates", Model.SimultaneousRingingToDelegates, new { @class = "pull-left checkbox", onclick = "ToggleRingState()" }));
    WriteLiteral(@"
                    <div class=""col-sm-4 pull-left"">
                        <a class=""btn-link"" id=""manage-delegates"" onclick=""ManageDelegates();"">");
    Write(Localizer.T(Html, "edit-skypeuser", "manage-delegates"));
    WriteLiteral(@"</a>
                    </div>
                </div>
            </div>
            <div class=""form-group"">
                <label class=""col-sm-4 control-label"">");
    Write(Localizer.T(Html, "edit-skypeuser", "type-ring-team"));
    WriteLiteral(@"</label>
                <div class=""col-sm-8"">
                    ");
    // Clicking this box reruns ToggleRingState. When it is the highest-priority checked option, it
    // shows the manage-ring-delegates link that opens the ring-team dialog.
    Write(Html.CheckBox("SimultaneousRingingToTeam", Model.SimultaneousRingingToTeam, new { @class = "pull-left checkbox", onclick = "ToggleRingState()" }));
    WriteLiteral(@"
                    <div class=""col-sm-6 pull-left"">
                        <a class=""btn-link"" id=""manage-ring-delegates"" onclick=""ManageRingTeam();"">");
    Write(Localizer.T(Html, "edit-skypeuser", "manage-team"));
    WriteLiteral(@"</a>
                    </div>
                </div>
            </div>
            ");

    // SimultaneousRinging has the highest precedence in ToggleRingState. When it is checked, the
    // delegate and team ringing boxes are disabled and the ring target is enabled.
    Write(SharedHelpers.RenderFormRowCheckBox(
        Localizer.T(Html, "edit-skypeuser", "enable-ring"),
        Html.CheckBox("SimultaneousRinging", Model.SimultaneousRinging, new { onclick = "ToggleRingState()" }),
        caption: "Enabled"));

    WriteLiteral("\r\n            \r\n            ");

    // SimultaneousRingTo starts disabled and is enabled by ToggleRingState only when general
    // ringing is checked or no ringing option is checked.
    Write(SharedHelpers.RenderFormRow(
        Localizer.T(Html, "edit-skypeuser", "type-ringto"),
        Html.TextBoxFor(model => model.SimultaneousRingTo, new { @class = "form-control ", @disabled = "disabled" }), isMandatory: true));

    WriteLiteral(@"
        </div>
        <div class=""hr-line-dashed""></div>
        <div class=""form-group"">
            <div class=""col-sm-8 col-sm-offset-4"">
                <button type=""submit"" class=""btn btn-primary""><i class=""fa fa-floppy-o""></i>&nbsp;&nbsp;");
    Write(Localizer.T(Html, "edit-skypeuser", "Save"));
    WriteLiteral(@"</button>
                <button type=""button"" class=""btn btn-white"" onclick=""Layout.CloseModelDialog();""><i class=""fa fa-ban""></i>&nbsp;&nbsp;");
    // Cancel is a plain button that closes the dialog through Layout.CloseModelDialog without
    // posting the form.
    Write(Localizer.T(Html, "edit-skypeuser", "Cancel"));
    WriteLiteral(@"</button>
            </div>
        </div>
");
}

// The form arrives through an AJAX replace, after the page's own validation scan has run, so
// $.validator.unobtrusive.parse must register its rules again. The checked SettingsCallType value
// then hides one section and shows the other, and the change handler repeats this on every switch.
// In ToggleState, enabled forwarding first enables every forwarding input. ForwardToDelegates
// being checked then disables the timing and target inputs again. With forwarding disabled, all of
// them are disabled, including ForwardToDelegates.
WriteLiteral(@"</div>

<script type=""text/javascript"">
    $.validator.unobtrusive.parse('#callforwardingsettings');
    var value = $('input[name=SettingsCallType]:checked').val();
    $('#CallForwardingSettings #manage-ring-delegates').addClass('hidden');
    if (value === 'true') {

        $('#callforwardingsettings #call-forward-type-ring').addClass('hidden');
        $('#callforwardingsettings #call-forwarding-type-call').removeClass('hidden');
    } else {
        $('#callforwardingsettings #call-forward-type-ring').removeClass('hidden');
        $('#callforwardingsettings #call-forwarding-type-call').addClass('hidden');
    }
    var value = $('input[name=SettingsCallType]:checked').val();
    if (value === 'true') {

        $('#callforwardingsettings #call-forward-type-ring').addClass('hidden');
        $('#callforwardingsettings #call-forwarding-type-call').removeClass('hidden');
    } else {
        $('#callforwardingsettings #call-forward-type-ring').removeClass('hidden');
        $('#callforwardingsettings #call-forwarding-type-call').addClass('hidden');
    }
    $('input[name=SettingsCallType]').change(function () {
        var value = $('input[name=SettingsCallType]:checked').val();
        if (value === 'true') {
            
            $('#callforwardingsettings #call-forward-type-ring').addClass('hidden');
            $('#callforwardingsettings #call-forwarding-type-call').removeClass('hidden');
        } else {            
            $('#callforwardingsettings #call-forward-type-ring').removeClass('hidden'); 
            $('#callforwardingsettings #call-forwarding-type-call').addClass('hidden');
        }
    });

    function ToggleState() {
        if ($('#callforwardingsettings #EnableCallForwarding').is(':checked') == true) {
            $('#callforwardingsettings #ForwardType').prop('disabled', false);
            $('#callforwardingsettings #ForwardAfter').prop('disabled', false);
            $('#callforwardingsettings #ForwardType1').prop('disabled', false);
            $('#callforwardingsettings #ForwardTo').prop('disabled', false);
            $('#callforwardingsettings #ForwardToDelegates').prop('disabled', false);
            $('#CallForwardingSettings #manage-delegates').addClass('hidden');
            if ($('#callforwardingsettings #ForwardToDelegates').is(':checked') == true) {

                $('#CallForwardingSettings #manage-delegates').removeClass('hidden');
                $('#callforwardingsettings #ForwardType').prop('disabled', true);
                $('#callforwardingsettings #ForwardAfter').prop('disabled', true);
                $('#callforwardingsettings #ForwardType1').prop('disabled', true);
                $('#callforwardingsettings #ForwardTo').prop('disabled', true);
                }
            else if ($('#callforwardingsettings #SimultaneousRingingToDelegates').is(':checked') === true) {
                $('#CallForwardingSettings #manage-delegates').removeClass('hidden');
            } else {
                $('#callforwardingsettings #ForwardType').prop('disabled', false);
                $('#callforwardingsettings #ForwardAfter').prop('disabled', false);
                $('#callforwardingsettings #ForwardType1').prop('disabled', false);
                $('#callforwardingsettings #ForwardTo').prop('disabled', false);
            }
        } else {
            $('#CallForwardingSettings #manage-delegates').addClass('hidden');
            $('#callforwardingsettings #ForwardType').prop('disabled', true);
            $('#callforwardingsettings #ForwardAfter').prop('disabled', true);
            $('#callforwardingsettings #ForwardType1').prop('disabled', true);
            $('#callforwardingsettings #ForwardTo').prop('disabled', true);
            $('#callforwardingsettings #ForwardToDelegates').prop('disabled', true);
        }
        if ('");
// Model.ForwardAfter is written into the script as literal text, so every ToggleState run,
// including the one triggered by a checkbox click, sets the delay select back to the model's
// value.
Write(Model.ForwardAfter);
WriteLiteral(@"' != null)
            $('#callforwardingsettings #ForwardAfter').val('");
Write(Model.ForwardAfter);
// Selecting the immediate radio disables the delay select, and selecting the delayed radio enables
// it again. ToggleRingState applies the precedence general ringing, then delegates, then team: the
// first checked option disables the other options. For example, with both delegates and team
// checked, the delegates branch runs and disables the team box. ManageDelegates passes type=true
// when ForwardToDelegates is checked, otherwise false. The two calls at the end run after every
// definition so the loaded form starts in a consistent state.
WriteLiteral(@"');
    }
    $('#callforwardingsettings #ForwardType[type=radio]').click(function (e) {
        var radioValue = $(this).is("":checked"");
        if (radioValue) {
            $('#callforwardingsettings #ForwardAfter').prop('disabled', true);
        }
    });

    function ToggleRingState() {
        if ($('#callforwardingsettings #SimultaneousRinging').is(':checked') === true) {
            $('#callforwardingsettings #SimultaneousRingAfter').prop('disabled', false);
            $('#callforwardingsettings #SimultaneousRingTo').prop('disabled', false);
            $('#callforwardingsettings #SimultaneousRingingToTeam').prop('disabled', true);
            $('#callforwardingsettings #SimultaneousRingingToDelegates').prop('disabled', true);
        }
        else if ($('#callforwardingsettings #SimultaneousRingingToDelegates').is(':checked') === true) {
            $('#CallForwardingSettings #manage-delegates').removeClass('hidden');
            $('#CallForwardingSettings #manage-ring-delegates').addClass('hidden');
            $('#callforwardingsettings #SimultaneousRingAfter').prop('disabled', true);
            $('#callforwardingsettings #SimultaneousRingTo').prop('disabled', true);
            $('#callforwardingsettings #SimultaneousRingingToTeam').prop('disabled', true);
            $('#callforwardingsettings #SimultaneousRinging').prop('disabled', true);
        } else if ($('#callforwardingsettings #SimultaneousRingingToTeam').is(':checked') === true) {
            $('#CallForwardingSettings #manage-ring-delegates').removeClass('hidden');
            $('#CallForwardingSettings #manage-delegates').addClass('hidden');
            $('#callforwardingsettings #SimultaneousRingAfter').prop('disabled', true);
            $('#callforwardingsettings #SimultaneousRingTo').prop('disabled', true);
            $('#callforwardingsettings #SimultaneousRingingToDelegates').prop('disabled', true);
            $('#callforwardingsettings #SimultaneousRinging').prop('disabled', true);
        } else {
            if ($('#callforwardingsettings #ForwardToDelegates').is(':checked') != true)
                $('#CallForwardingSettings #manage-delegates').addClass('hidden');
            $('#CallForwardingSettings #manage-ring-delegates').addClass('hidden');
            $('#callforwardingsettings #SimultaneousRinging').prop('disabled', false);
            $('#callforwardingsettings #SimultaneousRingAfter').prop('disabled', false);
            $('#callforwardingsettings #SimultaneousRingTo').prop('disabled', false);
            $('#callforwardingsettings #SimultaneousRingingToTeam').prop('disabled', false);
            $('#callforwardingsettings #SimultaneousRingingToDelegates').prop('disabled', false);
        }
    }

    $('#callforwardingsettings #ForwardType1[type=radio]').click(function (e) {
        var radioValue = $(this).is("":checked"");
        if (radioValue) {
            $('#callforwardingsettings #ForwardAfter').prop('disabled', false);
        }
    });

    function ManageDelegates() {
        var userId = $('#CallForwardingSettings #SkypeUserId').val();
        var type = false;
        if ($('#callforwardingsettings #ForwardToDelegates').is(':checked') === true) {
            type = true;
        } else {
            type = false;
        }
        Layout.ModelDialog(Common.MakeUrl(""SkypeUsers/ManageDelegates?skypeUserId="" + userId +""&type="" + type), ""SkypeUsers"");
    }
    function ManageRingTeam() {
        var userId = $('#CallForwardingSettings #SkypeUserId').val();
        Layout.ModelDialog(Common.MakeUrl(""SkypeUsers/ManageRingTeam?skypeUserId="" + userId), ""SkypeUsers"");
    }
    ToggleState();
    ToggleRingState();
</script>");
        }
    }
}
