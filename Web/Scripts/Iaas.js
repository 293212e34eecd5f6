// The bucket billing screens: bucket configurations and the per user / per machine billing drill-down.
var Iaas = {
    // The grid's first read (a child action) did not see the period of the search's date boxes: where the screen
    // has them, the grid is read again with them.
    BindIaasBucketConfigGrid: function ($container) {
        Iaas.Container = $container;
        if ($('form.adv-search [name=BillingStartDate]').length) { Grid.Load($container); }
    },
    AddIaasBucketConfig: function () {
        Layout.ModelDialog(Common.MakeUrl('Iaas/AddIaasBucketConfig'), '');
    },
    EditIaasBucketConfig: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Iaas/AddIaasBucketConfig', { iaasBucketConfigId: Grid.RowValue(sender, 'IaasBucketConfigId') }), '');
    },
    DeleteIaasBucketConfig: function (sender) {
        var id = Grid.RowValue(sender, 'IaasBucketConfigId');
        Alert.Confirm('Delete this bucket configuration?', function () {
            $.post(Common.MakeUrl('Iaas/DeleteIaasBucketConfig'), { iaasBucketConfigId: id }, function (answer) {
                Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
                if (answer.IsSuccess) { Grid.Reload(Iaas.Container || sender); }
            });
        }, 'del');
    },
    // The row's user (and machine) and period, as the next list's query.
    Query: function (sender, names) {
        var q = {};
        $.each(names, function (i, n) { q[n] = Grid.RowValue(sender, n) || ''; });
        return q;
    },
    UserBucketBilling: function (sender) {
        location.href = Common.MakeUrl('Iaas/ListUserBucketBillingIndex', Iaas.Query(sender, ['OwnerName', 'UserName', 'BillingStartDate', 'BillingEndDate']));
    },
    VmBillingDetail: function (sender) {
        location.href = Common.MakeUrl('Iaas/ListVmBillingDetailIndex', Iaas.Query(sender, ['ItemName', 'OwnerName', 'UserName', 'BillingStartDate', 'BillingEndDate']));
    },
    GenerateManualInvoice: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Iaas/ListGenerateManualInvoice', Iaas.Query(sender, ['OwnerName', 'UserName', 'BillingStartDate', 'BillingEndDate'])), '');
    }
};
