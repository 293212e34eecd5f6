// The confirm text of the bulk mailbox edit's Save.
var _editBulkMailbox = 'Apply these settings to the selected mailboxes?';
var ExgMailbox = {
    Reload: function () {
        location.reload();
    },
    ShowDashboard: function (btn) {
        location.href = '/ExgMailbox/MailboxDashboard?mailboxId=' + Exchange.RowValue(btn, 'MailboxId');
    },
    ArchiveMailboxes: function (btn) {
        location.href = '/ExgMailbox/ArchvieMbxSettings?mailboxId=' + Exchange.RowValue(btn, 'MailboxId');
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
    // Shows the types to choose from before the "Change" link; the chosen one is saved.
    ChangeMailboxType: function (mailboxId, mailboxType) {
        Exchange.Form('/ExgMailbox/ChangeMailboxType', { mailboxId: mailboxId, mailboxType: mailboxType }, '#mailbox-type-row a', ExgMailbox.Reload);
    },
    EditLitigationHold: function (mailboxId) {
        Exchange.Dialog('/ExgMailbox/EditLitigationHold', { mailboxId: mailboxId });
    },
    ChangeDashboardStates: function () {
        ExgMailbox.Reload();
    },
    // The mailboxes screen's bulk edit. A setting shown empty or not a number is refused before the form is sent,
    // so the form stays as chosen (the users picked, the filter rows), which the form sent back after a refusal would not.
    EditBulkMailboxes: function (organizationId) {
        Exchange.Dialog('/ExgMailbox/EditBulkMailboxes', { organizationId: organizationId });
        $('#LayoutModal').off('submit.bulk').on('submit.bulk', 'form#editbulkmailbox', function (e) {
            Layout.HidePopupStatusMsg();
            var bad = $(this).find('input[data-val-number]:visible:enabled').filter(function () { return !/^-?\d+$/.test($.trim(this.value)); }).first();
            if (bad.length) { e.preventDefault(); e.stopPropagation(); Layout.Loading(false); Layout.ShowPopupStatusMsg(bad.attr($.trim(bad.val()) ? 'data-val-number' : 'data-val-required'), false); }
        });
    },
    // The bulk edit's answer, the operation's status, stands in its dialog (in place of the form): the list shows the changed mailboxes.
    GetBulkOperationDetails: function (organizationId) {
        if ($('#addupdateexgmailboxcontainer #BulkOperationId').length) Grid.Reload();
    },
    RefreshBulkDetails: function (organizationId, bulkOperationId) {
        Exchange.Dialog('/ExgMailbox/GetBulkOperationStatus', { bulkOperationId: bulkOperationId });
    },
    // Fills the service offering list of a bulk edit with the Exchange offerings.
    LoadCResourceAdvancedProperties: function (domain) {
        $.get('/ExgMailbox/GetCResources', function (offerings) {
            var list = $('#CResourceId').empty().append('<option value="0"></option>');
            $.each(offerings, function (i, o) { list.append($('<option/>').val(o.ExchangeCResourceId).text(o.Name)); });
        });
    },
    // Puts the chosen offering's limits into the form's advanced properties.
    CResourceChangeAdvancedProperties: function (select) {
        $.get('/ExgMailbox/GetCResources', function (offerings) {
            $.each(offerings, function (i, o) {
                if (o.ExchangeCResourceId != $(select).val()) return;
                $.each(['MailboxSize', 'MaxIncomingMsgSize', 'MaxOutgoingMsgSize', 'MaximumRecipients', 'ProhibitSend', 'WarnAt'], function (j, name) {
                    if (o[name] !== undefined) $(select).closest('form').find('#' + name).val(o[name]);
                });
            });
        });
    }
};
