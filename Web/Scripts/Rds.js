// The RDS users screen's buttons.
var Rds = {
    BindRdsUsersGrid: function ($container) { Servers.BindServersGrid($container); },
    AddRdsUser: function (organizationId) {
        Layout.ModelDialog(Common.MakeUrl("Rds/AddRdsUser?organizationId=" + organizationId), "");
    },
    ShowDashboard: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Rds/EditRemoteApps?rdsUserId=" + Servers.RowValue(sender, "RdsUserId")), "");
    },
    DeleteUser: function (sender) {
        Alert.Confirm('Delete this RDS user?', function () { Servers.Post("Rds/DeleteUser", { rdsUserId: Servers.RowValue(sender, "RdsUserId") }, true); }, 'del');
    },
    Saved: function (answer) {
        Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
        if (answer.ErrorCode == 0) { Layout.CloseModelDialog(); location.reload(); }
    },
    PopulateCheckboxList: function (url, target) {
        $(target + ' #ServerRemoteAppsCheckBoxList').load(url);
    }
};
