var ExgMailboxManager = {
    GetMbxUsers: function (btn, mailboxId, type, formId, provider) {
        Exchange.PickRecipients(btn, '/ExgMailbox/GetMbxUsers', { mailboxId: mailboxId }, $('#' + formId + ' #divSelectedItems ul'));
    },
    // Picks one mailbox of the organization as the forwarding address.
    GetMbxUser: function (btn, mailboxId) {
        Exchange.PickRecipients(btn, '/ExgMailbox/GetMbxUsers', { mailboxId: mailboxId }, $('<ul/>'), function (list) {
            $(btn).closest('form').find('#RecipientName').val(list.find('input').last().val());
        });
    },
    // Shows the chosen policy's settings (the data of its option) in the policy panel.
    ShowPolicy: function (panelUrl, details, select) {
        $(details).load(panelUrl, function () {
            var option = $(select + ' option:selected');
            $(details).find('[id]').each(function () {
                var value = option.attr('data-' + this.id);
                if (value === undefined) return;
                var span = $(this).find('span').first();
                if (value === 'true' || value === 'false' || value === 'True' || value === 'False') {
                    var on = value.toLowerCase() === 'true';
                    span.attr('class', on ? 'label label-primary' : 'label label-danger').text(on ? 'Enabled' : 'Disabled');
                } else {
                    span.text(value);
                }
            });
        });
    },
    HandleASyncPolicyChange: function (serverRoleId, policyName) {
        ExgMailboxManager.ShowPolicy('/ExgMailbox/ActiveSync', '#ASyncPolicyDetails', '#ActiveSyncPolicy');
    },
    HandleOWAPolicyChange: function (serverRoleId, policyName) {
        ExgMailboxManager.ShowPolicy('/ExgMailbox/OWAPolicy', '#OWAPolicyDetails', '#OWAPolicy');
    }
};
