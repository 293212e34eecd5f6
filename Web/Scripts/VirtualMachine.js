// The virtual machine screens' buttons.
var _mailboxPasswordPrompt = 'Enter the new password.', _mailboxPasswordConfirmPrompt = 'The two passwords differ.', _snapshotquickaddPrompt = 'Enter the snapshot name.';
var _selectServer = 'Select a node.', _migrateVm = 'Migrate the machine to the selected node?', _quickMigration = 'Move the machine to the selected node (quick migration)?';
var VirtualMachine = {
    Id: function (sender) { return Servers.RowValue(sender, "VirtualMachineId"); },
    BindVmGrid: function ($container) { Servers.BindServersGrid($container); },
    AddVM: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Vm/AddVm"), $(sender).text());
    },
    // The add form's OS templates: those of the virtualization server chosen.
    ServerChange: function (select) {
        var $templates = $('form#addvmform #OsTemplateId').empty();
        $.getJSON(Common.MakeUrl("Vm/GetOsTemplates"), { serverId: $(select).val() || 0 }, function (items) {
            $.each(items, function (i, o) { $templates.append($('<option/>').val(o.Value).text(o.DisplayName)); });
        });
    },
    // The add form's VLAN lists: those of the owner typed or picked.
    IncludeVlans: function (box) {
        $('form#addvmform #VmVlans').load(Common.MakeUrl("Vm/IncludeVlans", { ownerName: $(box).val() }));
    },
    // A refused machine keeps the form with its message; an added one closes it and reloads the list.
    VmAdded: function (answer) {
        if (answer.ErrorCode != 0) { Layout.ShowPopupStatusMsg(answer.ErrorDescription, false); return; }
        Layout.CloseModelDialog();
        Layout.ShowMainStatusMsg(1, answer.ErrorDescription);
        Grid.Reload($('#VMGridContainer'));
    },
    ShowDashboard: function (sender) {
        location.href = Common.MakeUrl("Vm/VirtualMachineDashboard/" + VirtualMachine.Id(sender));
    },
    KeyValuePairs: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Vm/AddKeyValuePair", { virtualMachineId: VirtualMachine.Id(sender) }), $(sender).text());
    },
    ShowDetail: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Vm/VmGeneralProperties/" + VirtualMachine.Id(sender)), "");
    },
    DeleteVm: function (sender) {
        Alert.Confirm('Delete this virtual machine?', function () { Servers.Post("Vm/DeleteVm", { id: VirtualMachine.Id(sender) }, sender); }, 'del');
    },
    State: function (id, state) { Servers.Post("Vm/ChangeVmState", { id: id, state: state }, true); },
    StartVm: function (id) { VirtualMachine.State(id, "Start"); },
    ShutdownVm: function (id) { VirtualMachine.State(id, "Shutdown"); },
    RebootVm: function (id) { VirtualMachine.State(id, "Reboot"); },
    PowerOff: function (id) { VirtualMachine.State(id, "PowerOff"); },
    PauseVm: function (id) { VirtualMachine.State(id, "Pause"); },
    Reinstall: function (id) {
        Layout.ModelDialog(Common.MakeUrl("Vm/VmGeneralProperties/" + id), "");
    },
    ShowThumbnail: function (sender, src) {
        window.open(src || $(sender).find('img').attr('src'));
    },
    ChangeCResource: function (select) {
        $('form#addvmform #CResourceId').val($(select).val());
    },
    OsTemplatesChange: function (sender, selected) {
        var $select = $('form#addvmform #CResourceId');
        $.getJSON(Common.MakeUrl("Vm/GetCResources"), function (items) {
            $select.empty().append($('<option/>'));
            $.each(items, function (i, o) { $select.append($('<option/>').val(o.Value).text(o.DisplayName)); });
            $select.val(selected);
        });
    },
    DeleteAssignedIpAddress: function (ipAddressId, virtualMachineId, container) {
        Alert.Confirm('Remove this IP address from the virtual machine?', function () {
            $.post(Common.MakeUrl("Vm/DeleteAssignedIpAddress"), { ipAddressId: ipAddressId, virtualMachineId: virtualMachineId }, function (data) {
                Layout.ShowMainStatusMsg(data.IsSuccess ? 1 : 0, data.ErrorDesc);
                if (data.IsSuccess) $('#' + container).find('[onclick*="(' + ipAddressId + ',"]').closest('tr').remove();
            });
        }, 'del');
    },
    // The nodes a machine can be moved to: the servers of its failover cluster.
    // The change-node form's node list (after its "select a node" option): the cluster nodes other than the machine's own; then the view's callback.
    GetFailOverNodes: function (userId, focId, vmNode, callback) {
        var $select = $('#changeserverform #ServerRoleId');
        $.getJSON(Common.MakeUrl("FailoverCluster/GetClusterNodes"), function (items) {
            $select.find('option').not(':first').remove();
            $.each(items, function (i, o) { if (o.Value != vmNode) $select.append($('<option/>').val(o.Value).text(o.DisplayName)); });
            if (callback) callback();
        });
    },
    CheckVCenterChangeServer: function (serverRoleId, callback) { VirtualMachine.GetFailOverNodes(0, 0, serverRoleId, callback); },
    ChangeVLanIp: function () {
        $('#PublicVLanId, #PrivateVLanId').closest('form').find('[type=submit]').prop('disabled', false);
    },
    KeyValuePairSaved: function (answer) {
        Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
        if (answer.ErrorCode == 0) Layout.LoadContent(Common.MakeUrl("Vm/AddKeyValuePair?virtualMachineId=" + $('form#CreateKeyValuePair #virtualMachineId').val()), $('form#CreateKeyValuePair').parent());
    }
};
// The general properties' dynamic memory check box (onclick "ToggleState()"): the start-up and minimum RAM show while it is ticked.
function ToggleState() {
    $('#addvmform #DynamicSettings').toggle($('#addvmform #IsDynamicMemoryEnabled[type=checkbox]').is(':checked'));
}
