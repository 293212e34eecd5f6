// The repository screen's buttons.
var RepoManager = {
    BindRepositoriesGrid: function ($container) { Servers.BindServersGrid($container); },
    AddRepository: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Repositories/AddRepository"), "");
    },
    DeleteRepository: function (sender) {
        Alert.Confirm('Delete this repository?', function () { Servers.Post("Repositories/DeleteRepository", { repositoryId: Servers.RowValue(sender, "RepositoryId") }, sender); }, 'del');
    },
    Saved: function (answer) {
        Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
        if (answer.ErrorCode == 0) { Layout.CloseModelDialog(); Grid.Reload($("#RepositoriesGridContainer")); }
    }
};
