// The user screens: the users grid's buttons, the family tree and the user dashboard's links.
var _userDashBoard_Js1 = 'Select a load balancing setting.';
var User = {
    Id: function (sender, id) {
        return id || Grid.RowValue(sender, 'UserId');
    },
    BindUserGrid: function (container) {
        User.Container = container;
    },
    // The users grid's Dashboard button passes its showAllMenus flag (true) here, not an id.
    ViewDetails: function (sender, id) {
        window.location.href = Common.MakeUrl('User/UserDashboard', { id: User.Id(sender, id === true ? null : id) });
    },
    ShowDetails: function (sender, id) {
        User.ViewDetails(sender, id);
    },
    GetDetails: function (sender, id) {
        window.location.href = Common.MakeUrl('User/UserDashboard', { id: id });
    },
    EditUser: function (sender, id) {
        Layout.ModelDialog(Common.MakeUrl('User/UserProfile', { userId: User.Id(sender, id) }), 'User Profile');
    },
    UserProfileTab: function (userId) {
        Layout.ModelDialog(Common.MakeUrl('User/UserProfile', { userId: userId }), 'User Profile');
    },
    BillingProfiles: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('User/BillingProfile', { userId: User.Id(sender) }), 'Billing Profile');
    },
    // The billing report's button: the row user's billing profile.
    UserBillingSettings: function (sender) {
        User.BillingProfiles(sender);
    },
    // A right-click on a grid row does what the row's first button does.
    ShowContextMenu: function (sender, e) {
        if (e) e.preventDefault();
        $(sender).closest('tr').find('[onclick]').first().trigger('click');
    },
    EnableDisableUser: function (sender) {
        var userId = User.Id(sender);
        if (Grid.RowValue(sender, 'IsDisabled') != 0) {
            User.Post('User/EnDisableUser', { userId: userId });
        } else {
            Layout.ModelDialog(Common.MakeUrl('User/EnableDisableUser', { userId: userId }), 'Disable User');
        }
    },
    AuditLogs: function (sender) {
        window.location.href = Common.MakeUrl('AuditLog/AuditLogIndex', { UserName: Grid.RowValue(sender, 'UserName') });
    },
    SessionAuditLogs: function (sender) {
        User.AuditLogs(sender);
    },
    AutoLogin: function (sender, id) {
        User.Post('User/AutoLogin', { userId: User.Id(sender, id) }, function (answer) { window.location.href = answer.Url; });
    },
    SendPassword: function (sender) {
        User.Post('User/SendPassword', { userId: User.Id(sender) });
    },
    SendPasswordToUser: function (sender, userName) {
        User.Post('User/SendPassword', { userName: userName });
    },
    DeleteUser: function (sender) {
        var userId = User.Id(sender);
        Alert.Confirm('Delete this user?', function () { User.Post('User/DeleteUser', { userId: userId }, function () { Grid.Reload(User.Container); }); }, 'del');
    },
    ShowAdMembers: function (userName, userId) {
        Layout.ModelDialog(Common.MakeUrl('User/NewAdUsers', { userId: userId }), userName);
    },
    // The dashboard's Dedicated Server: the servers, whose Dedicate Server dedicates the row's server to this user.
    DedicatedServerSettings: function (userId) {
        Servers.UserId = userId;
        Layout.ModelDialog(Common.MakeUrl('Servers/ListServers'), 'Servers');
    },
    // The users grid's Assign Organizations: the organizations (with a sub-OU each) the user is given.
    AssignOrganizations: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('User/AssignOrganizations', { userId: User.Id(sender) }), $.trim($(sender).text()));
    },
    // A form's Select: the organizations to tick (Shared/ListOrganizations; with a sub-OU each, unless for a profile template)
    // open under the button, and its Add puts the ticked ones in the form's list.
    GetMbxOrginizations: function (sender, userId, formId, isAssignProfileTemplate) {
        var $form = $('#' + formId), $picker = $form.find('#OrganizationPicker');
        if (!$picker.length) {
            $picker = $('<div id="OrganizationPicker"><div></div><button type="button" class="btn btn-primary btn-xs"></button></div>').insertAfter($(sender).parent());
            $picker.children('button').text($.trim($(sender).text())).click(function () { User.AddOrganizations($form, $picker); });
        }
        User.Picker = { list: $picker.children('div'), url: Common.MakeUrl('Shared/ListOrganizations', { isAssignProfileTemplate: !!isAssignProfileTemplate }) };
        LoadPage(1);
    },
    // A ticked box's value is the organization's system name, "/_SUBOU" (for the sub-OU chosen in its row), its type and, last, its id.
    AddOrganizations: function ($form, $picker) {
        var list = $form.find('#divSelectedItems ul, #divSelectedOrg').first(), subOus = !$picker.find('#subOusDropdown').length ? null : {};
        $picker.find('#RecList input[name=OrganizationIds]:checked').each(function () {
            var v = this.value, id = v.match(/\d+$/)[0], name = v.substr(0, v.indexOf('/'));
            var subOu = subOus && ($(this).closest('tr').find('#subOusDropdown').val() || '');
            var data = subOus ? id + ' | ' + subOu : id;
            if (list.find('input[name=OrganizationData]').filter(function () { return this.value.replace(/ /g, '') === data.replace(/ /g, ''); }).length) return;
            var li = $('<li class="control-item iterator"/>').attr({ id: name, 'data-id': id, 'data-name': name });
            li.append($('<p/>').text(name + (subOu ? '/' + subOu : '') + (subOus ? ' (' + name + ')' : '')), '<span class="item-cross">&times;</span>', $('<input type="hidden" name="OrganizationData"/>').val(data));
            list.append(li);
        });
        $picker.remove();
    },
    // The family tree: a user's children open under it, a page at a time.
    GetChildren: function (sender, id) {
        var li = $(sender).closest('li');
        if (li.children('ul, div.children').length) { li.children('ul, div.children').toggle(); return; }
        $('<div class="children"/>').appendTo(li).load(Common.MakeUrl('User/FamilyTree', { ownerId: id }));
    },
    LoadMore: function (sender, page, ownerId) {
        $(sender).closest('span').replaceWith($('<div/>').load(Common.MakeUrl('User/FamilyTree', { ownerId: ownerId, currentPage: page })));
    },
    ToggleSign: function (sender) {
        $(sender).toggleClass('open');
    },
    Post: function (url, data, done) {
        Layout.Loading(true);
        $.post(Common.MakeUrl(url), data, function (answer) {
            Layout.Loading(false);
            if (typeof answer === 'string') { Layout.ShowMainStatusMsg(1, answer); Grid.SetRowStatus(0); return; }
            Layout.ShowMainStatusMsg(answer.ErrorDescription ? 0 : 1, answer.ErrorDescription || 'Done');
            if (!answer.ErrorDescription && done) done(answer);
        });
    }
};
// The page links of the list last opened to pick from (the organizations to tick) load that page of it.
function LoadPage(page) {
    $(User.Picker.list).load(Common.MakeUrl(User.Picker.url, { currentPage: page }));
}
// The assign organizations dialog's save (its answer shown as the status): once saved, the dialog closes.
Common.CloseDialogOnSave('form#advancedpropertiesUpdate', function (answer) { return answer.ErrorCode === 0; }, function () { return User.Container; });
$(document).on('click', '#divSelectedItems .item-cross, #divSelectedOrg .item-cross', function () {
    $(this).closest('li').remove();
});
