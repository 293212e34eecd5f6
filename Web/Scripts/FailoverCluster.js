// The failover cluster screen's buttons.
var FailoverCluster = {
    BindFailoverClusterGrid: function ($container) { Servers.BindServersGrid($container); },
    AddFailoverCluster: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("FailoverCluster/Add"), "");
    },
    EditFailoverCluster: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("FailoverCluster/Add/" + Servers.RowValue(sender, "FailoverClusterId")), "");
    },
    DeleteFailoverCluster: function (sender) {
        Alert.Confirm('Delete this failover cluster?', function () { Servers.Post("FailoverCluster/Delete", { id: Servers.RowValue(sender, "FailoverClusterId") }, sender); }, 'del');
    },
    Saved: function (answer) {
        Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
        if (answer.ErrorCode == 0) { Layout.CloseModelDialog(); Grid.Reload($("#FailoverClusterGridContainer")); }
    }
};
