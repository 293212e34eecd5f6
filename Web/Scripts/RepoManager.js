// The repository screen's buttons.
var RepoManager = {
    BindRepositoriesGrid: function ($container) { Servers.BindServersGrid($container); },
    AddRepository: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Repositories/AddRepository"), "");
    },
    DeleteRepository: function (sender) {
        if (confirm("?")) Servers.Post("Repositories/DeleteRepository", { repositoryId: Servers.RowValue(sender, "RepositoryId") }, sender);
    },
    Saved: function (answer) {
        Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
        if (answer.ErrorCode == 0) { Layout.CloseModelDialog(); Grid.Reload($("#RepositoriesGridContainer")); }
    }
};
