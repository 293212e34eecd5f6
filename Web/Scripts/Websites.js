// The websites screens: the grid's buttons, the dashboard's status, scripting, virtual directories and folder permissions.
var _passwordProtectedPrompt = 'Enter a user name of at most 9 characters.';
var _mailboxPasswordPrompt = 'Enter the new password.';
var _mailboxPasswordConfirmPrompt = 'The two passwords differ.';
var _virtualDirectory_Js9 = 'The virtual directory is saved.';
var _virtualDirectory_Js10 = 'The virtual directory could not be saved.';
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
    // The websites screen's Add Website and Import Website, and the grid's Move and Transfer.
    AddWebsite: function () {
        Websites.Dialog('Websites/AddWebsite');
    },
    ImportWebsite: function () {
        Websites.Dialog('Websites/ImportWebsite');
    },
    MoveWebsite: function (sender) {
        Websites.RowDialog(sender, 'Websites/MoveWebsite', 'form#MoveWebsite #WebsiteName');
    },
    TransferWebsite: function (sender) {
        Websites.RowDialog(sender, 'Websites/TransferWebsite', 'form#transferwebsiteform #DisplayName');
    },
    // The move and transfer forms show the website's owner and server once a website is chosen in their box (box): the row's website is chosen.
    RowDialog: function (sender, path, box) {
        var item = { id: Websites.Id(sender), value: Grid.RowValue(sender, 'WebsiteName') };
        $(document).one('shown.bs.modal', function () { $(box).trigger('autocompleteselect', { item: item }); });
        Websites.Dialog(path, { websiteId: item.id });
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
    // The virtual directory form offers the .NET versions again, "no install" chosen; saving the form removes it.
    UninstalVDDotNetFramework: function (sender, websiteId, name) {
        $('#dotnetversionsUninstall').hide();
        $('#dotnetversionsInstall, #dotnetversionsNoFound').show().find('select').val('');
    },
    // The dashboard's application installers open through the relay, which posts the user, its token and the API path to the application's page.
    SoftaculousHome: function (sender, websiteId, ownerId, token, path) {
        window.open(Common.MakeUrl('ClickandInstallApps/Admin', { path: path }), '_blank');
    },
    HCCandIHome: function (sender, websiteId, ownerId, token, path) {
        window.open(Common.MakeUrl('ClickandInstallApps/Admin', { path: path }), '_blank');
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
        var status = String($(sender).data('currentstatus')).indexOf('NN') >= 0 ? 'STOPPED' : 'RUNNING';
        Websites.Post('Websites/ChangeStatus', { websiteId: websiteId, status: status }, function () { location.reload(); });
    },
    UpdateStatStatus: function (sender, websiteId) {
        Websites.Post('Websites/UpdateStatStatus', { websiteId: websiteId, enable: $('#dashboardStatStatusText').hasClass('label-danger') }, function () { location.reload(); });
    },
    ViewStats: function (sender, websiteId) {
        window.open('http://' + $.trim($('#websiteDashboardProperties h2').text()) + '/stats');
    },
    // The dashboard's IP popovers: the web server's addresses in a select, saved by UpdateIPAddress / ChangeDedicatedIP.
    IpPopover: function (sender, content, select) {
        $(sender).popover({ html: true, content: function () { return $(content).html(); } }).popover('show');
        Websites.Fill('.popover-content ' + select, 'Websites/GetWebServerIps', { serverRoleId: $('#websiteDashboardProperties').data('serverroleid') });
    },
    OpenPopoverIpAddress: function (sender) {
        Websites.IpPopover(sender, '#mypopovercontent', '#slctbxassignIP');
    },
    OpenPopoverChangeDedicatedIPAddress: function (sender) {
        Websites.IpPopover(sender, '#changeipaddresspopovercontent', '#assignDedicatedIP');
    },
    UpdateIPAddress: function (sender) {
        var ip = $(sender).closest('form').find('select').val();
        Websites.Post('Websites/UpdateIPAddress', { websiteId: $('#websiteDashboardProperties').data('websiteid'), ipAddress: ip || '' }, function () { location.reload(); });
    },
    ChangeDedicatedIP: function (sender) {
        Websites.UpdateIPAddress(sender);
    },
    UpdateScripting: function (sender, websiteId, type, enable, version) {
        // The version popover stands in body, outside the widget that is redrawn: it goes with its link.
        Websites.Post('Websites/UpdateScripting', { websiteId: websiteId, type: type, enable: enable, version: version || '' }, function () { $('.popover').remove(); Layout.RefreshWidget(sender); });
    },
    // Shows the owner box of the add form only when the website is not added for the signed-in user.
    ToggleOwnersAC: function (sender) {
        $(sender).closest('.checkbox').next('.no-pad').toggle(!$(sender).is(':checked'));
        if ($(sender).is(':checked') && $('form #CResourceId').length) { Websites.LoadUserCResources(); }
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
        Websites.LoadUserCResources();
    },
    // The web servers of the chosen provider, but the one the website is on (WebsiteServerRoleId).
    GetMoveWebServers: function () {
        Websites.Fill('form#Website #ServerRoleId, #ServerRoleId', 'Websites/GetWebServers', { providerName: $('#ProviderName').val() || '' }, function () {
            $('form#MoveWebsite #ServerRoleId option').filter(function () { return this.value === $('form#MoveWebsite #WebsiteServerRoleId').val(); }).remove();
        });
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
    // The owner's composite resources for the add/edit forms, then "Custom" (0): the website's own settings.
    LoadUserCResources: function () {
        Websites.Fill('form #CResourceId', 'Plan/GetCompositeResource', null, function () {
            Websites.CResourceChange($('form #CResourceId').append($('<option/>').val(0).text('Custom'))[0]);
        });
    },
    LoadUserCResourcesForEditWebsite: function () {
        Websites.Fill('form#editwebsiteform #CResourceId', 'Plan/GetCompositeResource', null, function () {
            Websites.CResourceChangeForEditWebsite($('form#editwebsiteform #CResourceId').append($('<option/>').val(0).text('Custom'))[0]);
        });
    },
    // With "Custom" chosen, the server and the website's own settings are asked for.
    CResourceChange: function (select) {
        $(select).closest('form').find('#WebsiteCustomSettings, .ServersInfo').toggle($(select).val() == '0');
    },
    CResourceChangeForEditWebsite: function (select) {
        Websites.CResourceChange(select);
    },
    // A ticked "superior" box shows the block of its data-target (run with the box as this).
    ShowHideSections: function () {
        $(this).closest('form').find('.dependent-on-' + $(this).data('target')).toggle(this.checked);
    },
    ToggleTOwnersAC: function (sender, userId) {
        Websites.ToggleOwnersAC(sender);
    },
    // Import form: another web server lists its own websites, none chosen.
    EmptySelectedWebsites: function () {
        Websites.GetWebsites();
    },
    ValidateUser: function () {
        var ok = $('form#importwebsite #CreateForMe').is(':checked') || !!$.trim($('form#importwebsite #UserName').val());
        Websites.ShowError('UserName', ok ? '' : 'Select a user');
        return ok;
    },
    // A DNS or mail server is asked for only once its provider is chosen; the DNS list holds that provider's servers.
    DnsProviderChange: function () {
        var provider = $('form #DnsProviderName, form #DnsProvider').val();
        $('form #DnsServerRoleId').closest('.form-group').toggle(!!provider);
        if (provider) { Websites.Fill('form #DnsServerRoleId', 'Dns/GetDnsServers', { providerName: provider }); }
    },
    MailProviderChange: function () {
        $('form #MailServerRoleId').closest('.form-group').toggle(!!$('form #MailProviderName, form #MailProvider').val());
    },
    ShowError: function (field, message) {
        $('[data-valmsg-for="' + field + '"]').text(message || '');
    },
    // Import form: a chosen user clears the user's error.
    GetListDetails: function () {
        Websites.ShowError('UserName', '');
    },
    RecycleWebsiteAppPool: function (sender, websiteId) {
        Websites.Post('Websites/RecycleWebsiteAppPool', { websiteId: websiteId });
    },
    RestoreDefault: function (sender, websiteId) {
        Alert.Confirm('Restore the default settings of this website?', function () {
            Websites.Post('Websites/RestoreDefault', { websiteId: websiteId }, function () { location.reload(); });
        });
    },
    // The dashboard tabs of the website's own settings (host headers, redirections, parked domains...): add and delete.
    SaveSetting: function (form) {
        Websites.Post('Websites/SaveWebsiteSetting', $(form).serialize(), function () { Layout.RefreshWidget(form); });
        return false;
    },
    DeleteSetting: function (sender, websiteId, type, id) {
        Websites.Post('Websites/DeleteWebsiteSetting', { websiteId: websiteId, type: type, id: id }, function () { Layout.RefreshWidget(sender); });
    },
    AddCronJob: function (sender, websiteId, cronJobId) {
        Websites.Dialog('Websites/AddCronJob', { websiteId: websiteId, cronJobId: cronJobId || 0 });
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
// The add virtual directory form: the address before the name follows the chosen parent directory.
function getParentDirectoryVal(select) {
    var $addon = $('#mypathname'), base = $addon.data('base') || $addon.text();
    $addon.data('base', base).text(base + ($(select).val() ? $(select).val() + '/' : ''));
}
