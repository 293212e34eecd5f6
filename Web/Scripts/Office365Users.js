// The Office 365 user list and settings forms; actions answer { ErrorCode, ErrorDescription }.
var Office365Users = {
    Row: function (el) { return $(el).GetGridSelectedRec(); },
    EditOffice365User: function (el) {
        var row = Office365Users.Row(el);
        Layout.ModelDialog('/Office365User/AddUser?organizationId=' + row.organizationid + '&o365UserId=' + row.o365userid, $(el).text());
    },
    // The user's mailbox (the grid shows the button only where the records link one).
    ShowDashboard: function (el) {
        Layout.LoadContent('/ExgMailbox/MailboxDashboard?mailboxId=' + Office365Users.Row(el).mailboxid);
    },
    ChangePassword: function (el) {
        var password = prompt($(el).text().trim());
        if (!password) return;
        $.post('/Office365User/ChangePassword', { o365UserId: Office365Users.Row(el).o365userid, newPassword: password }, function (answer) {
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
        });
    },
    SkypeSettings: function (el) {
        Layout.ModelDialog('/Office365User/EditOffice365SkypeUserAdvancedSettings?o365UserId=' + Office365Users.Row(el).o365userid, $(el).text());
    },
    DeleteUser: function (el) {
        Alert.Confirm($(el).text() + '?', function () {
            $.post('/Office365User/DeleteUser', { o365UserId: Office365Users.Row(el).o365userid }, function (answer) {
                Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
                Grid.Reload(el);
            });
        });
    },
    // Grants the policy chosen in the form's select of that name (kind).
    UpdatePolicy: function (kind) {
        var $form = $('#changeskypeuseradvancesettings');
        $.post('/Office365User/UpdateSkypeUserPolicy', {
            UserId: $form.find('[name=UserId]').first().val(), PolicyName: kind, PolicyValue: $form.find('select[name=' + kind + ']').val() || ''
        }, function (answer) {
            Layout.ShowPopupStatusMsg(answer.ErrorDescription, answer.ErrorCode == 0);
        });
    }
};
