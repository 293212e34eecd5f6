var MailServer = {
    container: null,
    Reload: function () {
        location.reload();
    },
    BindMailServerGrid: function (container) {
        MailServer.container = container;
    },
    AddMailDomain: function (btn) {
        Exchange.Dialog('/MailDomain/AddMailDomain', {});
    },
    ImportMailDomain: function (btn) {
        Exchange.Dialog('/MailDomain/ImportMailDomain', {});
    },
    DeleteMailDomain: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/MailDomain/DeleteMailDomain', { mailDomainId: Exchange.RowValue(btn, 'MailDomainId') }, MailServer.Reload);
        }
    },
    DistributionList: function (btn) {
        Exchange.Dialog('/MailDomain/EditDistributionList', { mailDomainId: Exchange.RowValue(btn, 'MailDomainId') });
    },
    MailBoxes: function (btn) {
        Exchange.Dialog('/MailDomain/ListMailBoxes', { mailDomainId: Exchange.RowValue(btn, 'MailDomainId') });
    },
    EditMailBox: function (btn) {
        Exchange.Dialog('/MailDomain/EditMailBox', { mailBoxId: Exchange.RowValue(btn, 'MailBoxId') });
    },
    ListEmailAddresses: function (btn) {
        Exchange.Dialog('/MailDomain/ListEmailAddresses', { mailBoxId: Exchange.RowValue(btn, 'MailBoxId') });
    },
    DeleteMailBox: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/MailDomain/DeleteMailBox', { mailBoxId: Exchange.RowValue(btn, 'MailBoxId') }, MailServer.Reload);
        }
    },
    // Fills a server list with the servers an action answers for the chosen provider.
    FillServers: function (url, provider, list) {
        $.get(url, { provider: provider }, function (servers) {
            $(list).empty();
            $.each(servers, function (i, s) { $(list).append($('<option/>').val(s.Value).text(s.DisplayName)); });
        });
    },
    ProviderChange: function () {
        MailServer.FillServers('/MailDomain/GetMailServers', $('#addmaildomain #ProviderName').val(), '#addmaildomain #ServerRoleId');
    },
    DnsProviderChange: function () {
        MailServer.FillServers('/MailDomain/GetDnsServers', $('#addmaildomain #DnsProviderName').val(), '#addmaildomain #DnsServerRoleId');
    },
    GetMailServers: function () {
        MailServer.FillServers('/MailDomain/GetMailServers', '', '#ImportMailDomain #ServerId');
    },
    EmptySelectedMailDomains: function () {
        $('#divMailDomainNames .control-item').remove();
    },
    ShowError: function (field, message) {
        $('[data-valmsg-for="' + field + '"]').text(message);
    },
    // The owner box stands beside the "for me" box, hidden while that is ticked.
    ToggleOwnersAC: function (check) {
        $(check).closest('form').find('#OwnerName').closest('.no-pad').toggle(!check.checked);
    },
    // The owner must be named when the domains are not imported for the signed-in user.
    ValidateUser: function () {
        var form = $('#ImportMailDomain');
        if (!form.find('#AddForMe').is(':checked') && !form.find('#OwnerName').val()) {
            MailServer.ShowError('OwnerName', 'Select a user');
            return false;
        }
        return true;
    }
};
