// The custom menu links screen: add, edit, details and delete of a link.
var MenuItem = {
    BindMenuItemGrid: function (container) {
        MenuItem.Container = container;
    },
    AddCustomMenu: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Menu/AddCustomMenu'), 'Custom Menu');
    },
    EditMenuItem: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Menu/AddCustomMenu', { id: Grid.RowValue(sender, 'MenuItemId') }), 'Custom Menu');
    },
    ShowDetails: function (sender) {
        window.location.href = Common.MakeUrl('Menu/MenuItemDetails', { id: Grid.RowValue(sender, 'MenuItemId') });
    },
    ShowContextMenu: function (sender, e) {
        e.preventDefault();
        MenuItem.ShowDetails(sender);
    },
    SaveCustomMenu: function (form) {
        MenuItem.Post(form.action, $(form).serialize());
        return false;
    },
    DeleteMenuItem: function (sender) {
        var id = Grid.RowValue(sender, 'MenuItemId');
        Alert.Confirm('Delete this menu link?', function () { MenuItem.Post(Common.MakeUrl('Menu/DeleteMenuItem'), { id: id }); }, 'del');
    },
    Post: function (url, data) {
        Layout.Loading(true);
        $.post(url, data, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorDescription ? 0 : 1, answer.ErrorDescription || 'Done');
            if (!answer.ErrorDescription) {
                Layout.CloseModelDialog();
                Grid.Reload(MenuItem.Container);
            }
        });
    }
};
