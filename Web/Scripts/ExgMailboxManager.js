var ExgMailboxManager = {
    GetMbxUsers: function (btn, mailboxId, type, formId, provider) {
        Exchange.PickRecipients(btn, '/ExgMailbox/GetMbxUsers', { mailboxId: mailboxId }, $('#' + formId + ' #divSelectedItems ul'));
    },
    // Picks one mailbox of the organization as the forwarding address.
    GetMbxUser: function (btn, mailboxId) {
        Exchange.PickRecipients(btn, '/ExgMailbox/GetMbxUsers', { mailboxId: mailboxId }, $('<ul/>'), function (list) {
            $(btn).closest('form').find('#RecipientName').val(list.find('input').last().val());
        });
    }
};
