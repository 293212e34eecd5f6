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
            if (!value || list.find('input').filter(function () { return this.value === value; }).length) return;
            var item = $('<li class="control-item iterator"/>').append($('<p/>').text(value))
                .append($('<span class="item-cross">×</span>').click(function () { item.remove(); }))
                .append($('<input type="hidden"/>').attr('name', name || 'RecipientsAddresses').val(value));
            list.append(item);
        });
    },
    // Shows content under the button with an OK that makes the values picked(picker) returns items of the form's list.
    Picker: function (btn, content, picked, formId, divId, name, single) {
        var picker = $('<div class="directory-picker"/>').append(content).append($('<button type="button" class="btn btn-primary btn-xs">OK</button>').click(function () {
            Directory.AddItems(picked(picker), divId, formId, name, single);
            picker.remove();
        }));
        $(btn).siblings('.directory-picker').remove();
        $(btn).after(picker);
    },
    // Lets the user pick from a JSON option list; the chosen values become items of the form's list.
    Pick: function (btn, url, formId, divId, name, single) {
        $.getJSON(url, function (options) {
            var select = $('<select class="form-control"/>').prop('multiple', !single);
            $.each(options, function (i, o) { select.append($('<option/>').val(o.Value).text(o.DisplayName)); });
            Directory.Picker(btn, select, function () { return [].concat(select.val() || []); }, formId, divId, name, single);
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

var ActiveDirectoryOrganization = {
    container: null,
    BindActiveDirectoryOrganizationGrid: function (container) { ActiveDirectoryOrganization.container = $(container); },
    // The list read again (not the page, which would take the answer's message away).
    Refresh: function () { Grid.Reload(ActiveDirectoryOrganization.container); },
    Save: function (form) { return Directory.Save(form, ActiveDirectoryOrganization.Refresh); },
    AddOrganization: function () { Layout.ModelDialog('/ActiveDirectory/AddOrganization', 'Organization'); },
    OrganizationDashboard: function (btn) {
        location.href = '/ActiveDirectory/OrganizationDashboard?organizationId=' + Directory.RowValue(btn, 'OrganizationId');
    },
    SubOus: function (btn) {
        location.href = '/ActiveDirectory/SubOus?organizationId=' + Directory.RowValue(btn, 'OrganizationId');
    },
    Users: function (btn) {
        location.href = '/ActiveDirectoryUsers/Index?organizationId=' + Directory.RowValue(btn, 'OrganizationId');
    },
    DeleteOrganization: function (btn) {
        if (confirm('Delete?')) Directory.Post('/ActiveDirectory/DeleteOrganization', { organizationId: Directory.RowValue(btn, 'OrganizationId') }, ActiveDirectoryOrganization.Refresh);
    },
    AddSubOu: function (btn, organizationId) { Layout.ModelDialog('/ActiveDirectory/AddSubOu?organizationId=' + organizationId, 'OU'); },
    SabOusUsers: function (btn, organizationId) {
        location.href = '/ActiveDirectoryUsers/Index?organizationId=' + organizationId + '&subOuName=' + encodeURIComponent(Directory.RowValue(btn, 'Name'));
    },
    SabOusGroups: function (btn, organizationId) {
        ActiveDirectoryOrganization.ShowList(btn, '/ActiveDirectoryGroups/ListActiveDirectoryGroups?orgId=' + organizationId + '&subOuName=' + encodeURIComponent(Directory.RowValue(btn, 'Name')));
    },
    SabOusContacts: function (btn, organizationId) {
        location.href = '/ActiveDirectoryContacts/Index?organizationId=' + organizationId + '&subOuName=' + encodeURIComponent(Directory.RowValue(btn, 'Name'));
    },
    ShowList: function (btn, url) {
        $.get(url, function (html) { $('#adsublist').remove(); $('<div id="adsublist"/>').html(html).insertAfter($(btn).closest('.GridContainer')); });
    },
    RefreshStats: function (btn, organizationId) { location.reload(); },
    // The tree's right pane: the objects of the organization or of one of its sub OUs.
    ShowOu: function (link, organizationId, subOuName, serverRoleId) {
        Directory.Reload($('#adtreeviewright'), '/ActiveDirectory/AdObjectsTreeviewRight?organizationId=' + organizationId + '&serverRoleId=' + serverRoleId + '&subOuName=' + encodeURIComponent(subOuName || ''));
        ActiveDirectoryOrganization.CurrentOu = function () { ActiveDirectoryOrganization.ShowOu(link, organizationId, subOuName, serverRoleId); };
    },
    CurrentOu: function () { location.reload(); },
    Dn: function (btn) { return $(btn).closest('tr').attr('data-dn'); },
    EnDisableActiveDirectoryUser: function (btn, disable) {
        Directory.Post('/ActiveDirectory/EnDisableObject', { objectDn: ActiveDirectoryOrganization.Dn(btn), disable: disable }, function () { ActiveDirectoryOrganization.CurrentOu(); });
    },
    ChangePassowrd: function (btn) {
        var password = prompt('New password');
        if (password) {
            $.post('/ActiveDirectory/ChangeObjectPassword', { objectDn: ActiveDirectoryOrganization.Dn(btn), newPassword: password }, function (answer) {
                Layout.ShowMainStatusMsg(answer.Status ? 1 : 0, answer.ErrorDescription);
            });
        }
    },
    Move: function (btn) {
        var subOu = prompt('Move to OU (empty for the organization itself)', '');
        if (subOu !== null) Directory.Post('/ActiveDirectory/MoveObject', { objectDn: ActiveDirectoryOrganization.Dn(btn), subOuName: subOu }, function () { ActiveDirectoryOrganization.CurrentOu(); });
    },
    // The tree's Actions: each opens the object's form in the dialog.
    ObjectDialog: function (btn, action, title) {
        Layout.ModelDialog('/ActiveDirectory/' + action + '?objectDn=' + encodeURIComponent(ActiveDirectoryOrganization.Dn(btn)), title);
    },
    OrgObjProperties: function (btn) { ActiveDirectoryOrganization.ObjectDialog(btn, 'GetObjectDetails', 'Properties'); },
    MemberOf: function (btn) { ActiveDirectoryOrganization.ObjectDialog(btn, 'AdObjectMemberOf', 'Member Of'); },
    GroupMembers: function (btn) { ActiveDirectoryOrganization.ObjectDialog(btn, 'GroupMembers', 'Members'); },
    GroupAdministrator: function (btn) { ActiveDirectoryOrganization.ObjectDialog(btn, 'GroupAdministrator', 'Group Administrator'); },
    DeleteObject: function (btn) {
        if (confirm('Delete?')) Directory.Post('/ActiveDirectory/DeleteObject', { objectDn: ActiveDirectoryOrganization.Dn(btn) }, function () { ActiveDirectoryOrganization.CurrentOu(); });
    },
    // The organization's objects of the type in the list to tick (one to choose where not multi); each ticked one, by its name, becomes an item.
    GetMembers: function (btn, organizationId, formId, divId, name, objectType, multi) {
        var single = multi === false || multi === 'false';
        $.get('/ActiveDirectory/ListAdObjectsRadio?' + $.param({ organizationId: organizationId, displayType: objectType || 'user', isMultiSelect: !single }), function (html) {
            Directory.Picker(btn, html, function (picker) {
                return picker.find('input:checked').map(function () { return ActiveDirectoryOrganization.ObjectName(this.value); }).get();
            }, formId, divId || 'divRecipientsList', name, single);
        });
    },
    // The directory profile's manager: one object of the organization, posted as GeneralProfile.UserManager.Email.
    GetManager: function (btn, organizationId, formId, divId, name, objectType) {
        Directory.Pick(btn, '/ActiveDirectory/GetMembers?organizationId=' + organizationId + '&objectType=' + (objectType || 'user'), formId, divId, name || 'GeneralProfile.UserManager.Email', true);
    },
    // The directory forms write their current values joined by '*'.
    SetValuesFromString: function (values, divId, formId, name) {
        Directory.AddItems((values || '').split('*'), divId, formId, name, false);
    }
};
// A picked object's name: its value is "name}dn".
ActiveDirectoryOrganization.ObjectName = function (value) { return value.split('}')[0]; };

// The trusted directories list (ExchangeOrganization.js starts the ActiveDirectory object).
var ActiveDirectory = window.ActiveDirectory || {};
ActiveDirectory.ListOrganizations = function (btn) { location.href = '/ActiveDirectory/Organizations'; };
ActiveDirectory.Edit = function (btn) {
    var controller = prompt('Domain controller', $(btn).closest('tr').find('td').eq(0).text().trim());
    if (controller) Directory.Post('/ActiveDirectory/UpdateActiveDirectoryTrust', { activeDirectoryTrustId: Directory.RowValue(btn, 'ActiveDirectoryTrustId'), domainController: controller }, function () { Grid.Reload(btn); });
};
ActiveDirectory.Delete = function (btn) {
    if (confirm('Delete?')) Directory.Post('/ActiveDirectory/DeleteActiveDirectoryTrust', { activeDirectoryTrustId: Directory.RowValue(btn, 'ActiveDirectoryTrustId') }, function () { $(btn).closest('tr').remove(); });
};

// The Exchange organizations list's buttons (ExchangeOrganization.js starts the object).
(function (org) {
    var open = function (path) {
        return function (btn) { location.href = path + '?organizationId=' + Directory.RowValue(btn, 'OrganizationId'); };
    };
    org.MailBoxes = open('/ExgMailbox/Index');
    org.DistributionList = open('/ExchangeDistributionList/Index');
    org.MailContacts = open('/ExchangeMailContact/Index');
    org.MailDomains = open('/ExchangeMailDomains/Index');
    org.ResourceMailbox = open('/ExchangeResourceMailbox/Index');
    org.PublicFolders = open('/ExchangePublicFolder/Index');
    org.JournalRule = open('/ExchangeJournalRule/Index');
    org.TransportRule = open('/ExchangeTransportRule/Index');
    org.BlockedDomainRule = open('/ExchangeBlockedDomainRule/Index');
    org.MailDisclaimer = open('/ExchangeMailDisclaimer/Index');
    org.ProfileDefaults = open('/Organizations/ProfileDefault');
    org.ListObject = open('/Organizations/ListObjectMode');
    org.TriggerSync = function (btn) {
        Directory.Post('/Organizations/TriggerSync', { organizationId: Directory.RowValue(btn, 'OrganizationId') });
    };
    org.DeleteOrganization = function (btn) {
        if (confirm('Delete?')) Directory.Post('/Organizations/DeleteOrganization', { organizationId: Directory.RowValue(btn, 'OrganizationId') }, function () { $(btn).closest('tr').remove(); });
    };
    org.BindListObjectGrid = function (container) { org.listObjectContainer = $(container); };
    // A list object mode row: its organization is on the row, its mode is the row's first cell.
    org.ToggleListObjectMode = function (btn) {
        var organizationId = Directory.RowValue(btn, 'OrganizationId');
        Directory.Post('/Organizations/ToggleListObjectMode', { organizationId: organizationId, modeName: $(btn).closest('tr').find('td').first().text().trim() }, function () {
            Directory.Reload(org.listObjectContainer, '/Organizations/ListObjectDetails?id=' + organizationId);
        });
    };
})(window.ExchangeOrganization = window.ExchangeOrganization || {});
