// The MAC address pools screen: add and delete of addresses.
var MacAddress = {
    BindMacAddressGrid: function ($container) { MacAddress.Container = $container; },
    AddMacAddresses: function () { Layout.ModelDialog(Common.MakeUrl('MacAddress/AddMacAddress'), ''); },
    DeleteMacAddress: function (sender) {
        var id = Grid.RowValue(sender, 'MacAddressId');
        Alert.Confirm('Delete this MAC address?', function () {
            $.post(Common.MakeUrl('MacAddress/DeleteMacAddress'), { macAddressId: id }, function (answer) {
                Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
                if (answer.IsSuccess) { Grid.Reload(MacAddress.Container || sender); }
            });
        }, 'del');
    }
};
