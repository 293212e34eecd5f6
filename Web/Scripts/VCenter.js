// The vCenter screen's buttons.
var VCenter = {
    BindVCenterGrid: function ($container) { Servers.BindServersGrid($container); },
    AddVCenter: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("VCenter/ManageVCenter"), "");
    },
    EditVCenter: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("VCenter/ManageVCenter/" + Servers.RowValue(sender, "VCenterId")), "");
    },
    DeleteVCenter: function (sender) {
        Alert.Confirm('Delete this vCenter?', function () { Servers.Post("VCenter/DeleteVCenter", { id: Servers.RowValue(sender, "VCenterId") }, true); }, 'del');
    },
    Saved: function (answer) {
        Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
        if (answer.ErrorCode == 0) { Layout.CloseModelDialog(); location.reload(); }
    }
};
// The dialog's form is named "VCenter": while it stays in the page, the buttons' onclick="VCenter...." find the form, not this object.
$(document).on('hidden.bs.modal', '#LayoutModal', function () { $(this).find('form#VCenter').remove(); });
