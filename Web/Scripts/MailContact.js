// The Office 365 mail contact list: enable/disable and delete ({ ErrorCode, ErrorDescription } answers).
var MailContact = {
    Container: null,
    BindMailContactGrid: function (container) { MailContact.Container = $(container); },
    Post: function (el, action) {
        $.post('/Office365MailContact/' + action, { o365MailContactId: $(el).GetGridSelectedRec().o365mailcontactid }, function (answer) {
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            Grid.Reload(el);
        });
    },
    EnDisableMailContact: function (el) { MailContact.Post(el, 'EnDisableMailContact'); }
};
