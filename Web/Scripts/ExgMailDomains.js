var ExgMailDomains = {
    container: null,
    BindExgMailDoaminsGrid: function (container) {
        ExgMailDomains.container = container;
    },
    Reload: function () {
        location.reload();
    },
    ShowError: function (field, message) {
        $('[data-valmsg-for="' + field + '"]').text(message || '');
    },
    AddMailDomain: function (organizationId) {
        Exchange.Dialog('/ExchangeMailDomains/AddOnlyMailDomain', { organizationId: organizationId });
    },
    EditMailDomains: function (btn) {
        Exchange.Dialog('/ExchangeMailDomains/AddOnlyMailDomain', { mailDomainId: Exchange.RowValue(btn, 'MailDomainId') });
    },
    EnableDisableMailDomain: function (btn) {
        Exchange.Post('/ExchangeMailDomains/EnableDisableMailDomain', { mailDomainId: Exchange.RowValue(btn, 'MailDomainId') }, ExgMailDomains.Reload);
    },
    DeleteMailDomain: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/ExchangeMailDomains/DeleteMailDomain', { mailDomainId: Exchange.RowValue(btn, 'MailDomainId') }, ExgMailDomains.Reload);
        }
    }
};
