// The control server screens' buttons.
var ControlServer = {
    Row: function (sender, name) { return Servers.RowValue(sender, name); },
    BindControlServerGrid: function ($container) { Servers.BindServersGrid($container); ControlServer.Container = $container; },
    EditControlServer: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("ControlServer/AddControlServer?controlServerId=" + ControlServer.Row(sender, "ControlServerId")), "");
    },
    ChangePassword: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("ControlServer/AddControlServer?adCredentials=true&controlServerId=" + ControlServer.Row(sender, "ControlServerId")), "");
    },
    ManageGeneralOperations: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("ControlServer/ManageGeneralOperations?controlServerId=" + ControlServer.Row(sender, "ControlServerId")), "");
    },
    ManageControlServer: function (sender) {
        location.href = Common.MakeUrl("ControlServer/ManageControlServerIndex?controlServerId=" + ControlServer.Row(sender, "ControlServerId"));
    },
    AddManageControlServer: function (sender, controlServerId) {
        Layout.ModelDialog(Common.MakeUrl("ControlServer/AddProvisioningServer?controlServerId=" + controlServerId), "");
    },
    EditManageControlServer: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("ControlServer/AddProvisioningServer?controlServerId=" + ControlServer.Row(sender, "ControlServerId") +
            "&provisioningServerId=" + ControlServer.Row(sender, "ProvisioningServerId")), "");
    },
    DeleteManageControlServer: function (sender) {
        Alert.Confirm('Delete this provisioning server?', function () {
            Servers.Post("ControlServer/DeleteManageControlServer", { controlServerId: ControlServer.Row(sender, "ControlServerId"), provisioningServerId: ControlServer.Row(sender, "ProvisioningServerId") }, true);
        }, 'del');
    },
    Saved: function (answer) {
        Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
        if (answer.ErrorCode == 0) Layout.CloseModelDialog();
    }
};
// The edit and provisioning server forms name no success handler.
Common.CloseDialogOnSave('form#controlserver, form#addprovisioningserver', function (answer) { return answer.ErrorCode === 0; }, function () { return ControlServer.Container; });
