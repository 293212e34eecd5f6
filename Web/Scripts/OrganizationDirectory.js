// The directory screens' script objects: an organization's users, groups and contacts. Loaded after
// ExgMailboxManager.js, whose object it extends with the selected-items helpers the dashboards call.
var _userPasswordPrompt = 'Enter the new password.';
var _userProtectedPrompt = 'The two passwords differ.';

var Directory = {
    RowValue: function (el, name) {
        var attr = 'data-' + name.toLowerCase();
        var holder = $(el).closest('[' + attr + ']');
        if (!holder.length) holder = $(el).closest('tr').find('[' + attr + ']').first();
        return holder.attr(attr);
    },
    Post: function (url, data, done) {
        Layout.Loading(true);
        $.post(url, data, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            if (answer.ErrorCode == 0 && done) done(answer);
        });
    },
    Save: function (form, done) {
        Directory.Post(form.action, $(form).serialize(), function () { Layout.CloseModelDialog(); done(); });
        return false;
    },
    Reload: function (container, url) {
        $.get(url, function (html) { $(container).html(html); });
    },
    // Shows the values as items of the form's list, each posted as a hidden input named name.
    AddItems: function (values, divId, formId, name, single) {
        var list = $('#' + formId + (divId ? ' #' + divId : '') + ' #divSelectedItems ul');
        if (single) list.empty();
        $.each(values, function (i, value) {
            if (!value || list.find('input[value="' + value + '"]').length) return;
            var item = $('<li class="control-item iterator"/>').append($('<p/>').text(value))
                .append($('<span class="item-cross">×</span>').click(function () { item.remove(); }))
                .append($('<input type="hidden"/>').attr('name', name || 'RecipientsAddresses').val(value));
            list.append(item);
        });
    },
    // Lets the user pick from a JSON option list; the chosen values become items of the form's list.
    Pick: function (btn, url, formId, divId, name, single) {
        $.getJSON(url, function (options) {
            var select = $('<select class="form-control"/>').prop('multiple', !single);
            $.each(options, function (i, o) { select.append($('<option/>').val(o.Value).text(o.DisplayName)); });
            var picker = $('<div class="directory-picker"/>').append(select).append($('<button type="button" class="btn btn-primary btn-xs">OK</button>').click(function () {
                Directory.AddItems([].concat(select.val() || []), divId, formId, name, single);
                picker.remove();
            }));
            $(btn).siblings('.directory-picker').remove();
            $(btn).after(picker);
        });
    }
};

ExgMailboxManager.SetSingleValue = function (values, divId, formId, name) {
    Directory.AddItems(values, divId, formId, name, true);
};
ExgMailboxManager.SetValuesFromString = function (values, divId, formId, name) {
    Directory.AddItems((values || '').split(','), divId, formId, name, false);
};

var ActiveDirectoryContact = {
    container: null,
    BindActiveDirectoryContactGrid: function (container) { ActiveDirectoryContact.container = $(container); },
    Refresh: function () {
        Directory.Reload(ActiveDirectoryContact.container, '/ActiveDirectoryContacts/ListActiveDirectoryContacts?organizationId=' + $('#OrganizationId').val() + '&subOuName=' + encodeURIComponent($('#SubOuName').val() || ''));
    },
    Add: function (btn, organizationId) {
        Layout.ModelDialog('/ActiveDirectoryContacts/Add?organizationId=' + organizationId + '&subOuName=' + encodeURIComponent($(btn).data('subouname') || ''), 'Contact');
    },
    Save: function (form) { return Directory.Save(form, ActiveDirectoryContact.Refresh); },
    Dashboard: function (btn) {
        Layout.ModelDialog('/ActiveDirectoryContacts/Dashboard?id=' + Directory.RowValue(btn, 'ActiveDirectoryObjectId'), 'Contact');
    },
    Delete: function (btn) {
        if (confirm('Delete?')) Directory.Post('/ActiveDirectoryContacts/Delete', { id: Directory.RowValue(btn, 'ActiveDirectoryObjectId') }, ActiveDirectoryContact.Refresh);
    }
};

var ActiveDirectoryUser = {
    container: null,
    BindActiveDirectoryUserGrid: function (container) { ActiveDirectoryUser.container = $(container); },
    Refresh: function () {
        Directory.Reload(ActiveDirectoryUser.container, '/ActiveDirectoryUsers/ListActiveDirectoryUsers?organizationId=' + $('#OrganizationId').val() + '&subOuName=' + encodeURIComponent($('#ListAdUsers_SubOuName').val() || ''));
    },
    AddUser: function (btn, organizationId) {
        Layout.ModelDialog('/ActiveDirectoryUsers/AddUser?organizationId=' + organizationId + '&subOuName=' + encodeURIComponent($(btn).data('subouname') || ''), 'User');
    },
    Save: function (form) { return Directory.Save(form, ActiveDirectoryUser.Refresh); },
    Dashboard: function (btn) {
        location.href = '/ActiveDirectoryUsers/UserDashboard?id=' + Directory.RowValue(btn, 'ActiveDirectoryObjectId');
    },
    EnDisableActiveDirectoryUser: function (btn) {
        Directory.Post('/ActiveDirectoryUsers/EnDisableActiveDirectoryUser', { id: Directory.RowValue(btn, 'ActiveDirectoryObjectId') }, ActiveDirectoryUser.Refresh);
    },
    DeleteActiveDirectoryUser: function (btn) {
        if (confirm('Delete?')) Directory.Post('/ActiveDirectoryUsers/DeleteActiveDirectoryUser', { id: Directory.RowValue(btn, 'ActiveDirectoryObjectId') }, ActiveDirectoryUser.Refresh);
    }
};

var ActiveDirectoryGroup = {
    Dashboard: function (btn) {
        location.href = '/ActiveDirectoryGroups/Dashboard?id=' + Directory.RowValue(btn, 'ActiveDirectoryObjectId');
    },
    Delete: function (btn) {
        if (confirm('Delete?')) {
            Directory.Post('/ActiveDirectoryGroups/Delete', { id: Directory.RowValue(btn, 'ActiveDirectoryObjectId') }, function () {
                $(btn).closest('tr').remove();
            });
        }
    },
    GetDistributionListAdmins: function (btn, organizationId, formId, divId, name) {
        Directory.Pick(btn, '/ActiveDirectoryGroups/GetUsers?organizationId=' + organizationId, formId, divId, name, true);
    },
    GetDistributionListMembers: function (btn, organizationId, formId) {
        Directory.Pick(btn, '/ActiveDirectoryGroups/GetUsers?organizationId=' + organizationId, formId, 'divRecipientsList', '', false);
    }
};
