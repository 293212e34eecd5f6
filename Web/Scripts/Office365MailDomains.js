// The Office 365 mail domain list.
var Office365MailDomains = {
    Container: null,
    BindOffice365MailDomainsGrid: function (container) { Office365MailDomains.Container = $(container); }
};
