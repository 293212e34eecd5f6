// The domain transfers screen: the transfer form and the grid's delete button.
var TransferDomain = {
    BindTransferDomainGrid: function ($container) {
        TransferDomain.Container = $container;
    },
    TransferDomain: function () {
        Layout.ModelDialog(Common.MakeUrl('TransferDomain/TransferDomain'), '');
    },
    DeleteTransferDomain: function (sender) {
        var id = Grid.RowValue(sender, 'TransferId');
        Alert.Confirm('Delete this transfer?', function () {
            $.post(Common.MakeUrl('TransferDomain/DeleteTransferDomain'), { transferId: id }, function (answer) {
                Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
                if (answer.IsSuccess) { Grid.Reload(TransferDomain.Container || sender); }
            });
        }, 'del');
    }
};
