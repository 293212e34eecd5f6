// The Office 365 organization screens: the organization list and its add form, and the mail contact list's delete.
var Office365Organization = {
    Container: null,
    BindO365OrganizationsGrid: function (container) { Office365Organization.Container = $(container); },
    // Opens a list screen (controller) of the row's organization.
    Open: function (el, controller) {
        Layout.LoadContent('/' + controller + '/Index?organizationId=' + $(el).GetGridSelectedRec().organizationid);
    },
    AddOffice365Organization: function (el) {
        Layout.ModelDialog('/Office365Organization/AddOrganization', $(el).text());
    },
    ToggleOwners: function (box) {
        $(box).closest('.col-sm-8').find('.no-pad').toggle(!box.checked);
    },
    ShowError: function (name, msg) {
        $('#addorganization [data-valmsg-for="' + name + '"]').text(msg);
    },
    // Fills the provider list with the kinds of Office 365 server the user can use.
    UserMailServerTypes: function (userId) {
        var $types = $('#addorganization #MailServerType');
        $.getJSON('/Office365Organization/GetMailServerTypes', { userId: userId }, function (items) {
            $types.empty().append($('<option/>').val('').text(''));
            $.each(items, function (i, item) { $types.append($('<option/>').val(item.Value).text(item.DisplayName)); });
        });
    },
    // Shows the section of the chosen provider and lists its servers.
    MailServerTypeChange: function (select) {
        var type = $(select).val(), $servers = $('#addorganization #ServerRoleId').empty();
        $('#addorganization #office365').toggleClass('hidden', type == 'office365noncsp');
        $('#addorganization #office365noncsp').toggleClass('hidden', type != 'office365noncsp');
        $.getJSON('/Office365Organization/GetServers', { mailServerType: type }, function (items) {
            $.each(items, function (i, item) { $servers.append($('<option/>').val(item.Value).text(item.DisplayName)); });
            Office365Organization.ServerChange();
        });
    },
    ServerChange: function () {
        $('#addorganization #savebuttonorg').prop('disabled', !$('#addorganization #ServerRoleId').val());
    },
    AddMailContact: function (el, organizationId) {
        Layout.ModelDialog('/Office365MailContact/AddMailContact?organizationId=' + organizationId, $(el).text());
    },
    AddBulkMailContact: function (el, organizationId) {
        Layout.ModelDialog('/Office365MailContact/AddBulkMailContact?organizationId=' + organizationId, $(el).text());
    },
    // The mail contact's dashboard: its form, where it is changed.
    ShowDashboard: function (el) {
        Layout.ModelDialog('/Office365MailContact/AddMailContact?o365MailContactId=' + $(el).GetGridSelectedRec().o365mailcontactid, $(el).text());
    },
    DeleteMailContact: function (el) {
        Alert.Confirm($(el).text() + '?', function () {
            $.post('/Office365MailContact/DeleteMailContact', { o365MailContactId: $(el).GetGridSelectedRec().o365mailcontactid }, function (answer) {
                Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
                Grid.Reload(el);
            });
        });
    }
};
