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
    // Shows the owner box of the add form only when the website is not added for the signed-in user.
    ToggleOwnersAC: function (sender) {
        $(sender).closest('.checkbox').next('.no-pad').toggle(!$(sender).is(':checked'));
    },
    // Opens the site builder for the website chosen in the launch form.
    Sitepro: function (sender, websiteId) {
        $.post(Common.MakeUrl('Applications/SetDnsZone'), { websiteId: websiteId }, function (answer) {
            if (answer.IsSuccess) { window.open(answer.Url); Layout.CloseModelDialog(); } else { Layout.ShowMainStatusMsg(0, answer.ErrorDescription); }
        });
    },
    // Fills the select with the answer of path: options {Value, DisplayName} or plain strings.
    Fill: function (select, path, query, done) {
        var $s = $(select), sel = $s.val() || $s.data('selvalue');
        $.getJSON(Common.MakeUrl(path, query), function (items) {
            $s.empty();
            $.each(items || [], function (i, o) {
                var v = typeof o === 'string' ? o : o.Value, t = typeof o === 'string' ? o : o.DisplayName;
                $('<option />').val(v).text(t).prop('selected', String(v) == String(sel)).appendTo($s);
            });
            if (done) { done(); }
        });
    },
    // The web servers of the provider chosen in the form, then their IP addresses.
    ProviderChange: function () {
        Websites.Fill('form #ServerRoleId', 'Websites/GetWebServers', { providerName: $('form #ProviderName').val() || '' }, Websites.GetWebServerIps);
    },
    GetMoveWebServers: function () {
        Websites.Fill('form#Website #ServerRoleId, #ServerRoleId', 'Websites/GetWebServers', { providerName: $('#ProviderName').val() || '' });
    },
    GetImportWebServers: function () {
        Websites.Fill('#ServerRoleId', 'Websites/GetWebServers', { providerName: $('#ProviderName').val() || '' }, Websites.GetWebsites);
    },
    // The sites of the chosen web server that the panel does not hold yet (import form).
    GetWebsites: function () {
        $('#WebsiteNames').load(Common.MakeUrl('Websites/ListWebsitesForSeletion', { name: 'WebsiteNames', serverRoleId: $('#ServerRoleId').val() || 0 }));
    },
    GetWebServerIps: function () {
        Websites.Fill('form #IpAddress', 'Websites/GetWebServerIps', { serverRoleId: $('form #ServerRoleId').val() || 0 });
    },
    GetWebServerIpsForEditWebsite: function () {
        Websites.Fill('form#editwebsiteform #IpAddress', 'Websites/GetWebServerIps', { serverRoleId: $('form#editwebsiteform #ServerRoleId').val() || 0 });
    },
    // The owner's composite resources for the add/edit forms.
    LoadUserCResources: function () {
        Websites.Fill('form #CResourceId', 'Plan/GetCompositeResource');
    },
    LoadUserCResourcesForEditWebsite: function () {
        Websites.Fill('form#editwebsiteform #CResourceId', 'Plan/GetCompositeResource');
    },
    // A DNS or mail server is asked for only once its provider is chosen.
    DnsProviderChange: function () {
        $('form #DnsServerRoleId').closest('.form-group').toggle(!!$('form #DnsProviderName, form #DnsProvider').val());
    },
    MailProviderChange: function () {
        $('form #MailServerRoleId').closest('.form-group').toggle(!!$('form #MailProviderName, form #MailProvider').val());
    },
    ShowError: function (field, message) {
        $('[data-valmsg-for="' + field + '"]').text(message || '');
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
