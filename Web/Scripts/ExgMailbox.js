var ExgMailbox = {
    Reload: function () {
        location.reload();
    },
    ShowDashboard: function (btn) {
        location.href = '/ExgMailbox/MailboxDashboard?mailboxId=' + Exchange.RowValue(btn, 'MailboxId');
    },
    EnDisableMailbox: function (btn) {
        Exchange.Post('/ExgMailbox/EnDisableMailbox', { mailboxId: Exchange.RowValue(btn, 'MailboxId') }, ExgMailbox.Reload);
    },
    DeleteMailbox: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/ExgMailbox/DeleteMailbox', { mailboxId: Exchange.RowValue(btn, 'MailboxId') }, ExgMailbox.Reload);
        }
    },
    ASyncSettings: function (feature) {
        Exchange.Post('/ExgMailbox/SetMailboxFeature', { mailboxId: $('#MailboxId').val(), feature: feature }, ExgMailbox.Reload);
    },
    OWASettings: function (feature) {
        ExgMailbox.ASyncSettings(feature);
    },
    ChangeMailboxType: function (mailboxId, mailboxType) {
        Exchange.Post('/ExgMailbox/SetMailboxFeature', { mailboxId: mailboxId, feature: 'mailboxtype', mailboxType: mailboxType }, ExgMailbox.Reload);
    },
    EditLitigationHold: function (mailboxId) {
        Exchange.Dialog('/ExgMailbox/EditLitigationHold', { mailboxId: mailboxId });
    },
    ChangeDashboardStates: function () {
        ExgMailbox.Reload();
    },
    GetBulkOperationDetails: function (organizationId) {
        var id = $('#BulkOperationId').val();
        if (id) Exchange.Dialog('/ExgMailbox/GetBulkOperationStatus', { bulkOperationId: id });
    },
    RefreshBulkDetails: function (organizationId, bulkOperationId) {
        Exchange.Dialog('/ExgMailbox/GetBulkOperationStatus', { bulkOperationId: bulkOperationId });
    }
};
