// The NAT screen: add and delete of NAT mappings.
var NatIpAddress = {
    BindNatIpAddressGrid: function ($container) { NatIpAddress.Container = $container; },
    AddNatIpAddresses: function () { Layout.ModelDialog(Common.MakeUrl('NatIpAddress/AddNatIpAddress'), ''); },
    DeleteNatIpAddress: function (sender) {
        var id = Grid.RowValue(sender, 'NatId');
        Alert.Confirm('Delete this NAT mapping?', function () {
            $.post(Common.MakeUrl('NatIpAddress/DeleteNatIpAddress'), { natId: id }, function (answer) {
                Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
                if (answer.IsSuccess) { Grid.Reload(NatIpAddress.Container || sender); }
            });
        }, 'del');
    }
};
