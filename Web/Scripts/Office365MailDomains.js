// The Office 365 mail domain list.
var Office365MailDomains = {
    Container: null,
    BindOffice365MailDomainsGrid: function (container) { Office365MailDomains.Container = $(container); },
    AddOffice365MailDomain: function (el, organizationId, organizationName) {
        Layout.ModelDialog('/Office365MailDomains/AddMailDomain?organizationId=' + organizationId, $(el).text() + ' ' + organizationName);
    }
};
