// The vCenter screen's buttons.
var VCenter = {
    AddVCenter: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("VCenter/ManageVCenter"), "");
    },
    EditVCenter: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("VCenter/ManageVCenter/" + Servers.RowValue(sender, "VCenterId")), "");
    },
    DeleteVCenter: function (sender) {
        if (confirm("?")) Servers.Post("VCenter/DeleteVCenter", { id: Servers.RowValue(sender, "VCenterId") }, true);
    }
};
