// The server screens' buttons and the role settings forms' client-side parts.
var _noSkypeServerPools_Js1 = 'No server pools were found.';
var _noApplicationServiceFoundfound_Js1 = 'No application services were found.';
var _amazon_Js1 = 'No regions were found.', _amazon_Js2 = 'No security groups were found.', _amazon_Js3 = 'No subnets were found.';
var _azure_Js1 = 'No subscriptions were found.', _azure_Js2 = 'No network resource groups were found.', _azure_Js3 = 'No virtual networks were found.', _azure_Js4 = 'No subnets were found.', _azure_Js5 = 'No regions were found.';
var Servers = {
    RowValue: function (sender, name) {
        var tr = $(sender).closest('tr'), key = 'data-' + name.toLowerCase();
        var v = tr.add(tr.find('*')).filter(function () { return this.hasAttribute && this.hasAttribute(key); }).first().attr(key);
        return v || tr.find('[name="' + name + '"]').val() || tr.attr('id');
    },
    Post: function (url, data, reload) {
        Layout.Loading(true);
        $.post(Common.MakeUrl(url), data, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            // reload: true reloads the page; a row's button reads its grid again (with its search).
            if (answer.ErrorCode == 0 && reload) { if (reload === true) location.reload(); else Grid.Reload(reload); }
        });
    },
    AddServer: function (serverType) {
        Layout.ModelDialog(Common.MakeUrl("Servers/AddServer?serverType=" + serverType), "");
    },
    EditServer: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Servers/EditServer?serverId=" + Servers.RowValue(sender, "ServerId")), "");
    },
    ViewDetails: function (sender) {
        location.href = Common.MakeUrl("Servers/ServerDashboard?serverId=" + Servers.RowValue(sender, "ServerId"));
    },
    // To the user whose dashboard listed the servers (User.DedicatedServerSettings), else to the user id asked for.
    DedicateServer: function (sender) {
        var userId = Servers.UserId || prompt("User id");
        if (userId) Servers.Post("Servers/DedicateServer", { serverId: Servers.RowValue(sender, "ServerId"), userId: userId }, Servers.UserId ? sender : true);
    },
    ActivateLicense: function (sender) {
        Servers.Post("Servers/ActivateLicense", { serverId: Servers.RowValue(sender, "ServerId") }, false);
    },
    DeleteServer: function (sender) {
        Alert.Confirm('Delete this server?', function () { Servers.Post("Servers/DeleteServer", { serverId: Servers.RowValue(sender, "ServerId") }, true); }, 'del');
    },
    // Grid paging and sorting links load the grid's own postback url into its container.
    BindServersGrid: function ($container) {
        $container.on('click', 'a[data-url], .pagination a', function (e) {
            var url = $(this).attr('data-url') || $(this).attr('href');
            if (!url || url == '#') return;
            e.preventDefault();
            Layout.LoadContent(url, $container);
        });
    },
    ShowExpiredLicenseServers: function () {
        $.getJSON(Common.MakeUrl("Servers/GetExpiredLicenseServers"), function (names) {
            if (names.length) Layout.ShowMainStatusMsg(0, names.join(", "));
        });
    },
    ControlServerChange: function () {
        var id = $('form#AddServer #ControlServerId').val();
        if (id) $('#load-control-server').load(Common.MakeUrl("ControlServer/ControlServerDetails?controlServerId=" + id));
        else $('#load-control-server').empty();
    },
    BackupServer: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Rbx/RbxBackupSummary?serverId=" + Servers.RowValue(sender, "ServerId")), "");
    },
    RestoreServer: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Rbx/RestoreServerPath?serverId=" + Servers.RowValue(sender, "ServerId")), "");
    },
    EnableDisableNextButton: function () {
        var form = $('#btnNext').closest('form');
        $('#btnNext').prop('disabled', !form.find(':checkbox:checked, :radio:checked').length);
    },
    // A "superior" checkbox shows the blocks marked dependent-on-<its name> while checked (Reverse: while unchecked).
    ShowHideFields: function () {
        var name = $(this).attr('data-superior') || $(this).attr('target') || this.id;
        $(this).closest('form').find('.dependent-on-' + name).toggle(this.checked);
    },
    ShowHideFieldsReverse: function () {
        var name = $(this).attr('data-superior') || $(this).attr('target') || this.id;
        $(this).closest('form').find('.dependent-on-' + name).toggle(!this.checked);
    },
    // Shows the blocks whose classes name the selected server type; blocks naming only other types hide.
    ToggleByType: function (select) {
        var $s = $(select), types = $s.find('option').map(function () { return (this.value || '').toLowerCase(); }).get();
        var sel = ($s.val() || '').toLowerCase();
        $s.closest('form').find('*').filter(function () {
            var cls = (this.className || '').toString().toLowerCase().split(/\s+/);
            return $.grep(cls, function (c) { return c && types.indexOf(c) >= 0; }).length > 0;
        }).each(function () { $(this).toggle((' ' + this.className.toLowerCase() + ' ').indexOf(' ' + sel + ' ') >= 0); });
    },
    ToggleValuesUponMailServerType: function () { Servers.ToggleByType('form#MailServer #SelectedMailServerType'); },
    ToggleValuesUponExchangeServerType: function () { Servers.ToggleByType('form#ExchangeServer #SelectedExchangeServerType'); },
    ToggleValuesUponVirtualizationServerType: function () { Servers.ToggleByType('form#VirtualizationServer #SelectedVirtualizationServerType'); },
    ToggleValuesUponDbType: function () {
        $('form#MailServer .dbSettings').toggle($(this).val() != 'NONE');
    },
    ShowHideMailServerElements: function (platform) {
        var windows = (platform || '').toUpperCase() == 'WINDOWS';
        $('form#MailServer .windowsMailServerOptions').toggle(windows);
        $('form#MailServer .linuxMailServerOptions').toggle(!windows);
        Servers.ToggleValuesUponMailServerType();
    },
    ShowHideVirtualizationServerElements: function () { Servers.ToggleValuesUponVirtualizationServerType(); },
    ShowHideExchangeServerElements: function () { Servers.ToggleValuesUponExchangeServerType(); },
    // Fields hidden for the selected type are left out of the post.
    RemoveHidden: function (form) {
        $(form).find('input, select, textarea').not('[type=hidden], :visible').prop('disabled', true);
        setTimeout(function () { $(form).find(':disabled').not('[disabled=disabled][data-keep]').prop('disabled', false); }, 0);
    },
    RemoveExtraValues: function () { Servers.RemoveHidden('form#MailServer'); },
    RemoveExchangeExtraValues: function () { Servers.RemoveHidden('form#ExchangeServer'); },
    RemoveVirtualizationExtraValues: function () { Servers.RemoveHidden('form#VirtualizationServer'); },
    // DNS records: rows of tbody.divDnsRecords (type, name, data); posted as DnsRecords[i].* on save.
    AddDnsRecord: function () {
        var f = $('form#DnsServer'), type = f.find('#dnsRecordType').val(), pref = f.find('#MXPreference').val();
        var name = f.find('#dnsRecordName').val(), data = f.find('#dnsRecordData').val();
        if (!name || !data) return;
        var tr = $('<tr><td/><td/><td/><td><a href="#" class="deleteLink">x</a></td></tr>');
        tr.children().eq(0).text(type + (type == 'MX' && pref ? ' (' + pref + ')' : ''));
        tr.children().eq(1).text(name);
        tr.children().eq(2).text(data);
        f.find('tbody.divDnsRecords').append(tr);
        f.find('#dnsRecordName, #dnsRecordData, #MXPreference').val('');
    },
    BindDnsRecords: function () {
        var f = $('form#DnsServer');
        f.find('input.dnsRecordField').remove();
        f.find('tbody.divDnsRecords tr:visible').each(function (i) {
            var td = $(this).children('td'), m = /^(\S+)(?: \((\d+)\))?$/.exec($.trim(td.eq(0).text())) || [];
            var values = { Type: m[1], Preference: m[2] || '', Name: $.trim(td.eq(1).text()), Data: $.trim(td.eq(2).text()) };
            $.each(values, function (k, v) { f.append($('<input type="hidden" class="dnsRecordField"/>').attr('name', 'DnsRecords[' + i + '].' + k).val(v)); });
        });
    },
    // PHP versions: the add links reveal the add row; BindPhpRecords posts the listed rows as PhpVersions[i].*.
    AddPhpVersions: function () { $('form#WebServer .divAddPhpRecord').first().show(); },
    AddLinuxPhpVersions: function () { $('form#WebServer .divAddPhpRecord').show(); },
    // Shows the Linux PHP block of the selected handler (id "div" + handler); the other blocks' fields, which
    // share names with it (PhpVersion, PhpIniPath, PhpInstallPath), are disabled so that the save posts the shown ones.
    HideShowLinuxPhp: function () {
        var handler = $('form#WebServer #PHPHandler').val();
        $('form#WebServer .phphandler').each(function () {
            var shown = this.id == 'div' + handler;
            $(this).toggle(shown).find(':input').prop('disabled', !shown);
        });
    },
    BindPhpRecords: function () {
        var f = $('form#WebServer');
        f.find('input.phpField').remove();
        f.find('tbody.divPhpRecords tr:visible').each(function (i) {
            var td = $(this).children('td');
            f.append($('<input type="hidden" class="phpField"/>').attr('name', 'PhpVersions[' + i + '].Version').val($.trim(td.eq(0).text())));
            f.append($('<input type="hidden" class="phpField"/>').attr('name', 'PhpVersions[' + i + '].InstallPath').val($.trim(td.eq(1).text())));
        });
        return true;
    },
    GetFtpServerSites: function () {
        var f = $('form#WebServer');
        $.getJSON(Common.MakeUrl("ServerRoles/GetFtpServerSites?serverId=" + f.find('#serverId').val()), function (sites) {
            var select = f.find('#IpLessFtpSite').empty();
            $.each(sites, function (i, s) { select.append($('<option/>').val(s.Value).text(s.DisplayName)); });
        });
    },
    PopulateCheckboxList: function (url) {
        $('#divServerIpsCheckboxList').load(url);
    }
};
$(document).on('click', 'form#DnsServer tbody.divDnsRecords .deleteLink', function (e) {
    e.preventDefault();
    $(this).closest('tr').remove();
});
// The database instance screens' Save buttons (type button) post their form.
$(document).on('click', 'form#SqlServerInstance #AddSQLServerInstance, form#MySqlServerInstance #AddMySQLServerInstance', function () {
    $(this).closest('form').submit();
});
// The "requiredif" rule (RequiredIfAttribute): the field is required while the form's select of that name holds the value.
$.validator.unobtrusive.adapters.add('requiredif', ['property', 'value'], function (options) {
    options.rules.required = function (element) { return ($('#' + options.params.property, element.form).val() || '').toLowerCase() == options.params.value; };
    options.messages.required = options.message;
});
