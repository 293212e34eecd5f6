// The websites screens: the grid's buttons, the dashboard's status, scripting, virtual directories and folder permissions.
var Websites = {
    Id: function (sender) {
        return Grid.RowValue(sender, 'WebsiteId');
    },
    Dialog: function (path, query, title) {
        Layout.ModelDialog(Common.MakeUrl(path, query), title || 'Website');
    },
    ViewDetails: function (sender) {
        location.href = Common.MakeUrl('Websites/WebsiteDashboard', { websiteId: Websites.Id(sender) });
    },
    AddSubDomain: function (sender) {
        Websites.Dialog('Websites/AddWebsite', { subDomain: true, websiteId: Websites.Id(sender) });
    },
    EditWebsite: function (sender) {
        Websites.Dialog('Websites/EditWebsite', { websiteId: Websites.Id(sender) });
    },
    DeleteWebsite: function (sender) {
        Websites.Dialog('Websites/DeleteWebsite', { websiteId: Websites.Id(sender) });
    },
    BackupWebsite: function (sender) {
        Websites.Dialog('Websites/WebsiteBackupSummary', { websiteId: Websites.Id(sender) });
    },
    RestoreWebsite: function (sender) {
        Websites.Dialog('Websites/WebsiteBackupSummary', { websiteId: Websites.Id(sender) });
    },
    InstallAutomatedSsl: function (sender, websiteId) {
        Websites.Dialog('Websites/InstallAutomatedSsl', { websiteId: websiteId });
    },
    AddVirtualDirectory: function (sender, websiteId) {
        Websites.Dialog('Websites/AddVirtualDirectory', { websiteId: websiteId });
    },
    EditVirtualDirectory: function (sender, websiteId, name) {
        Websites.Dialog('Websites/AddVirtualDirectory', { websiteId: websiteId, name: unescape(name) });
    },
    DeleteVirtualDirectory: function (sender, websiteId, name) {
        Alert.Confirm('Delete this virtual directory?', function () {
            Websites.Post('Websites/DeleteVirtualDirectory', { websiteId: websiteId, name: unescape(name) }, function () { Layout.RefreshWidget('#vdListContainer'); });
        }, 'del');
    },
    ACLPermssions: function (sender, websiteId, folderPath) {
        Websites.Dialog('Websites/ACLPermissions', { websiteId: websiteId, folderPath: decodeURI(folderPath) });
    },
    // Posting the trustee without any right removes the trustee's rights on the folder.
    RemoveACLPermission: function (sender, websiteId, folderPath, user) {
        Websites.Post('Websites/SetAclPermissions', { websiteId: websiteId, folderPath: decodeURI(folderPath), trustee: user }, function () {
            Websites.ACLPermssions(sender, websiteId, folderPath);
        });
    },
    ChangeStatus: function (sender, websiteId) {
        var status = $(sender).data('currentstatus') == 'Started' ? 'Stopped' : 'Started';
        Websites.Post('Websites/ChangeStatus', { websiteId: websiteId, status: status }, function () { location.reload(); });
    },
    UpdateScripting: function (sender, websiteId, type, enable, version) {
        Websites.Post('Websites/UpdateScripting', { websiteId: websiteId, type: type, enable: enable, version: version || '' }, function () { Layout.RefreshWidget(sender); });
    },
    // Shows the owner box of the add form only when the website is added for another user.
    ToggleOwnersAC: function (sender) {
        $(sender).closest('form').find('.owners-ac').toggle($(sender).is(':checked'));
    },
    // Opens the site builder for the website chosen in the launch form.
    Sitepro: function (sender, websiteId) {
        $.post(Common.MakeUrl('Applications/SetDnsZone'), { websiteId: websiteId }, function (answer) {
            if (answer.IsSuccess) { window.open(answer.Url); Layout.CloseModelDialog(); } else { Layout.ShowMainStatusMsg(0, answer.ErrorDescription); }
        });
    },
    // Posts and shows the answer (IsSuccess, ErrorDescription); on success runs done.
    Post: function (path, data, done) {
        Layout.Loading(true);
        $.post(Common.MakeUrl(path), data, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
            if (answer.IsSuccess && done) { done(); }
        });
    }
};
