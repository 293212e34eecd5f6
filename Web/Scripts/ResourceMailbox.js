var ResourceMailbox = {
    ShowDashboard: function (btn) {
        location.href = '/ExchangeResourceMailbox/MailboxDashboard?mailboxId=' + Exchange.RowValue(btn, 'MailboxId');
    },
    EnDisableMailbox: function (btn) {
        Exchange.Post('/ExchangeResourceMailbox/EnDisableMailbox', { mailboxId: Exchange.RowValue(btn, 'MailboxId') }, function () { location.reload(); });
    },
    DeleteResourceMailbox: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/ExchangeResourceMailbox/DeleteResourceMailbox', { mailboxId: Exchange.RowValue(btn, 'MailboxId') }, function () { location.reload(); });
        }
    }
};
