var EndpointBatch = {
    container: null,
    Reload: function () {
        location.reload();
    },
    BindEndpointBatchGrid: function (container) {
        EndpointBatch.container = container;
    },
    BindBatchUsersGrid: function (container) {
        EndpointBatch.container = container;
    },
    ListBatches: function (btn) {
        location.href = '/ExchangeHybridBatches/Index?' + $.param({ endpointId: Exchange.RowValue(btn, 'EndpointId'), endpointName: Exchange.RowValue(btn, 'MigrationEndpointName'), o365OrganizationId: Exchange.RowValue(btn, 'O365OrganizationId'), exchangeServerRoleId: Exchange.RowValue(btn, 'ExchangeServerRoleId') });
    },
    DeleteEndpoint: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/ExchangeHybridEndpoint/DeleteEndpoint', { endpointId: Exchange.RowValue(btn, 'EndpointId') }, EndpointBatch.Reload);
        }
    },
    AddEndpointBatch: function (endpointId, exchangeServerRoleId, o365OrganizationId, endpointName) {
        Exchange.Dialog('/ExchangeHybridBatches/AddEndpointBatch', { endpointId: endpointId, exchangeServerRoleId: exchangeServerRoleId, o365OrganizationId: o365OrganizationId, endpointName: endpointName });
    },
    // Lists the organization's mailboxes; the chosen ones join the form's users.
    SelectBatchUsers: function (organizationId, formId) {
        Exchange.PickRecipients($('#' + formId + ' #btnMember'), '/ExchangeDistributionList/GetMbxUsers', { organizationId: organizationId }, $('#' + formId + ' #divSelectedItems ul'));
    },
    // Shows the batch's details (the data the grid row carries).
    Details: function (btn) {
        var cell = $(btn).closest('tr').find('[data-identity]').first();
        var list = $('<dl class="dl-horizontal"/>');
        $.each(cell[0].attributes, function (i, a) {
            if (a.name.indexOf('data-') == 0) list.append($('<dt/>').text(a.name.substring(5))).append($('<dd/>').text(a.value));
        });
        $('#exchangeDialog').remove();
        $('body').append($('<div id="exchangeDialog" class="modal"><div class="modal-dialog"><div class="modal-content"><div class="modal-body"></div></div></div></div>').find('.modal-body').append(list).end());
        if ($('#exchangeDialog').modal) $('#exchangeDialog').modal('show');
    },
    ListUsers: function (btn, o365OrganizationId, exchangeServerRoleId, endpointId) {
        location.href = '/ExchangeHybridBatches/BatchUsersIndex?' + $.param({ batchName: Exchange.RowValue(btn, 'Identity'), o365OrganizationId: o365OrganizationId, exchangeServerRoleId: exchangeServerRoleId, endpointId: endpointId });
    },
    Start: function (btn) {
        Exchange.Post('/ExchangeHybridBatches/StartBatch', { identity: Exchange.RowValue(btn, 'Identity') }, EndpointBatch.Reload);
    },
    Complete: function (btn, exchangeServerRoleId) {
        Exchange.Post('/ExchangeHybridBatches/CompleteBatch', { identity: Exchange.RowValue(btn, 'Identity') }, EndpointBatch.Reload);
    },
    Remove: function (btn) {
        if (confirm('Remove?')) {
            Exchange.Post('/ExchangeHybridBatches/RemoveBatch', { identity: Exchange.RowValue(btn, 'Identity') }, EndpointBatch.Reload);
        }
    },
    RemoveBatchUser: function (btn, o365OrganizationId) {
        Exchange.Post('/ExchangeHybridBatches/RemoveBatchUser', { username: Exchange.RowValue(btn, 'Username'), batchName: new URLSearchParams(location.search).get('batchName') }, EndpointBatch.Reload);
    }
};
