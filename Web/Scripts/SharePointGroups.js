// The SharePoint group lists and the group member form.
var SharePointGroups = {
    Container: null,
    Row: function (el) { return $(el).GetGridSelectedRec(); },
    BindSharePointGroupsGrid: function (container) { SharePointGroups.Container = $(container); },
    EditSharePointGroup: function (el) {
        var row = SharePointGroups.Row(el);
        Layout.ModelDialog('/SharePointGroups/SharePointGroupMember?siteId=' + row.spsiteid + '&groupName=' + encodeURIComponent(row.groupname), $(el).text());
    },
    DeleteSharePointGroup: function (el) {
        var row = SharePointGroups.Row(el);
        Alert.Confirm($(el).text() + ' ' + row.groupname + '?', function () {
            $.post('/SharePointGroups/DeleteSharePointGroup', { siteId: row.spsiteid, groupName: row.groupname }, function (answer) {
                Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
                Grid.Reload(el);
            });
        });
    },
    // Adds a member (an e-mail address) to the member form's list.
    GetGroupMembers: function (el, siteId, formId) {
        var address = window.prompt($(el).text().trim());
        if (!address) return;
        var $li = $('<li class="control-item iterator"><p></p><span class="item-cross">&times;</span><input type="hidden" name="RecipientsAddresses" /></li>');
        $li.find('p').text(address);
        $li.find('input').val(address);
        $('#' + formId + ' #divSelectedItems ul').append($li);
    }
};
SharePointGroups.CreateOffice365SharePointGroups = function (siteId) {
    Layout.ModelDialog('/Office365SharePointGroups/CreateSharePointGroup?siteId=' + siteId, '');
};
SharePointGroups.EditOffice365SharePointGroup = SharePointGroups.EditSharePointGroup;
SharePointGroups.DeleteOffice365SharePointGroup = SharePointGroups.DeleteSharePointGroup;

$(document).on('click', '#sharepointgroupupdate .item-cross', function () { $(this).closest('li').remove(); });
