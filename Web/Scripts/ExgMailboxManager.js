var ExgMailboxManager = {
    // The bulk edit names no mailbox, but its organization.
    GetMbxUsers: function (btn, mailboxId, organizationId, formId, provider) {
        Exchange.PickRecipients(btn, '/ExgMailbox/GetMbxUsers', { mailboxId: mailboxId, organizationId: organizationId }, $('#' + formId + ' #divSelectedItems ul'));
    },
    // Picks one mailbox of the organization as the forwarding address.
    GetMbxUser: function (btn, mailboxId) {
        Exchange.PickRecipients(btn, '/ExgMailbox/GetMbxUsers', { mailboxId: mailboxId }, $('<ul/>'), function (list) {
            $(btn).closest('form').find('#RecipientName').val(list.find('input').last().val());
        });
    },
    // The general profile's manager: one mailbox of the organization (url answers them), kept in the form's Manager* fields.
    GetMailboxManager: function (btn, organizationId, formId, url) {
        var $form = $('#' + formId);
        Exchange.PickRecipients(btn, url, { organizationId: organizationId }, $('<ul/>'), function (list) {
            var email = list.find('input').last().val();
            if (!email) return;
            ExgMailboxManager.RemoveManagerBinding();
            $form.find('#ManagerId, #ManagerEmail').val(email);
            $form.find('#ManagerType').val('Mailbox');
            var li = $('<li class="control-item"><p id="manager"></p><span class="item-cross" onclick="ExgMailboxManager.RemoveManagerBinding()">&times;</span></li>').attr({ id: email, 'data-id': email, 'data-name': email });
            li.find('p').text(email);
            $form.find('#managerList').append(li);
        });
    },
    RemoveManagerBinding: function () {
        $('#managerList').empty();
        $('#ManagerId, #ManagerEmail, #ManagerType').val('');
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
