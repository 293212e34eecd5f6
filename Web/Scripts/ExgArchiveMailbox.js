var ExgArchiveMailbox = {
    container: null,
    BindExgArchiveMailboxGrid: function (container) {
        ExgArchiveMailbox.container = container;
    },
    Refresh: function () {
        location.reload();
    },
    AddArchiveMailbox: function (btn, mailboxId) {
        Exchange.Form('/ExgMailbox/AddArchiveMailbox', { mailboxId: mailboxId }, ExgArchiveMailbox.container, ExgArchiveMailbox.Refresh);
    },
    EditArchiveMailbox: function (btn) {
        ExgArchiveMailbox.AddArchiveMailbox(btn, Exchange.RowValue(btn, 'MailboxId'));
    },
    EnDisableMailbox: function (btn) {
        Exchange.Post('/ExgMailbox/EnDisableArchiveMailbox', { mailboxId: Exchange.RowValue(btn, 'MailboxId') }, ExgArchiveMailbox.Refresh);
    }
};
