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
// The resource mailbox dashboard's password popover: posts its form and shows the answer (the message, or the form with its errors) in its place.
function changepassword(btn) {
    var $form = $(btn).closest('form');
    Layout.Loading(true);
    $.post('/ExgMailbox/ChangeUserMailboxPassword', $form.serialize()).always(function (answer) {
        Layout.Loading(false);
        $form.replaceWith(typeof answer === 'string' ? answer : answer.responseText);
    });
}
