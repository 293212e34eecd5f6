// The user roles screen: search, edit and delete of a role.
var Role = {
    BindRoleGrid: function (container) {
        Role.Container = container;
    },
    EditRole: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('UserRole/EditRole', { id: Grid.RowValue(sender, 'UserRoleId') }), 'Role');
    },
    SaveRole: function (form) {
        Role.Post(form.action, $(form).serialize());
        return false;
    },
    DeleteRole: function (sender) {
        var id = Grid.RowValue(sender, 'UserRoleId');
        Alert.Confirm('Delete this role?', function () { Role.Post(Common.MakeUrl('UserRole/DeleteRole'), { id: id }); }, 'del');
    },
    Post: function (url, data) {
        Layout.Loading(true);
        $.post(url, data, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorDescription ? 0 : 1, answer.ErrorDescription || 'Done');
            if (!answer.ErrorDescription) {
                Layout.CloseModelDialog();
                Grid.Reload(Role.Container);
            }
        });
    }
};
