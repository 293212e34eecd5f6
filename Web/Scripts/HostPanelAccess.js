// Confirmation texts of the host panel access screens (allowed and white-listed IP addresses).
var _hostPanelAccess_JS1 = 'Remove the panel access of this IP address?';
var _hostPanelAccess_JS2 = 'Remove the panel access of all IP addresses?';
var _hostPanelAccess_JS3 = 'Permit panel access from this IP address?';
// The allowed IP addresses screen's button: the white-listed (denied access) view of the list, in a dialog.
var HostPanelAccess = {
    WhiteList: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Configuration/WhiteListIpAddresses'), $.trim($(sender).text()));
    }
};
// An address added, or all removed, on the screen or in its dialog: the answer is shown; once saved, the dialog closes. After these and
// a single removal (whose row the page's own script takes out, leaving the dialog open) the screen lists the addresses again.
$(document).ajaxSuccess(function (e, xhr, settings) {
    var r = xhr.responseJSON, sent = /\/Configuration\/(Permit|Delete|DeleteAll)HostPanelAccess(\?|$)/.exec(settings.url);
    if (!sent || !r) return;
    if (sent[1] !== 'Delete') {
        Layout.ShowMainStatusMsg(r.ErrorCode ? 0 : 1, r.ErrorDescription);
        if (r.ErrorCode) return;
        Layout.CloseModelDialog();
    }
    $('#ipaddressmanagertab').first().load(Common.MakeUrl('Configuration/AllowedIpAddresses') + ' #ipaddressmanagertab > *');
});
