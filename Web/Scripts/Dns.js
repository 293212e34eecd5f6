// The DNS zone screens: the zone grid's buttons, the add form's server list and the zone editor's records.
var Dns = {
    Url: function (action, query) { return Common.MakeUrl('Dns/' + action, query); },
    Post: function (action, data) {
        Layout.Loading(true);
        $.post(Dns.Url(action), data, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
            if (answer.IsSuccess) { location.reload(); }
        });
    },
    Saved: function (answer) {
        Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
        if (answer.IsSuccess) { Layout.CloseModelDialog(); Grid.Reload(); }
    },
    // The DNS zones screen's Add DNS Zone; with a websiteId, the website dashboard's (the zone of that website).
    AddDnsZone: function (sender, websiteId) {
        Layout.ModelDialog(Dns.Url('AddDnsZone', websiteId ? { websiteId: websiteId, webSiteDashBoard: true } : null), $.trim($(sender).text()));
    },
    ProviderChange: function () {
        var f = $('form#adddnszone'), servers = f.find('#ServerRoleId').empty(), type = f.find('#ProviderName').val();
        if (!type) { return; }
        $.getJSON(Dns.Url('GetDnsServers', { providerName: type }), function (list) {
            $.each(list, function (i, s) { servers.append($('<option/>').val(s.Value).text(s.DisplayName)); });
        });
    },
    LoadWebsiteDetails: function (websiteId) {
        var f = $('form#adddnszone');
        $.getJSON(Dns.Url('GetWebsiteDetails', { websiteId: websiteId }), function (w) {
            if (!w.IsSuccess) { Layout.ShowMainStatusMsg(0, w.ErrorDescription); return; }
            f.find('#WebServerIp').val(w.IpAddress).attr('disabled', 'disabled');
            f.find('#WebsiteType').val(w.WebsiteType).attr('disabled', 'disabled');
            f.find('#OwnerId, #SelectedOwner').val(w.OwnerId);
            f.find('#usertextdiv p').text(w.OwnerName);
            f.find('#usertextdiv').removeAttr('hidden');
            f.find('#usernamecheckboxdiv, #usernamediv').attr('hidden', 'hidden');
        });
    },
    EditDnsZone: function (sender) {
        Layout.ModelDialog(Dns.Url('UpdateDnsZone', { dnsZoneId: Grid.RowValue(sender, 'DnsZoneId') }), '');
    },
    EditDnsZoneStructure: function (sender) {
        Layout.ModelDialog(Dns.Url('UpdateDnsZoneStructure', { dnsZoneId: Grid.RowValue(sender, 'DnsZoneId') }), '');
    },
    DnsZoneGetDnsSecKey: function (sender) {
        Layout.ModelDialog(Dns.Url('UpdateDnsZone', { dnsZoneId: Grid.RowValue(sender, 'DnsZoneId'), isDsKey: true }), '');
    },
    DnsZoneInstallDnsSec: function (sender) {
        Dns.Post('InstallUninstallDnsSec', { dnsZoneId: Grid.RowValue(sender, 'DnsZoneId'), install: true });
    },
    DnsZoneUninstallDnsSec: function (sender) {
        Dns.Post('InstallUninstallDnsSec', { dnsZoneId: Grid.RowValue(sender, 'DnsZoneId'), install: false });
    },
    DeleteDnsZone: function (sender) {
        var id = Grid.RowValue(sender, 'DnsZoneId');
        Alert.Confirm('Delete this DNS zone?', function () { Dns.Post('DeleteDnsZone', { dnsZoneId: id }); }, 'del');
    },
    // Zone editor: a new row in tbody.divDnsRecords; BindDnsRecords posts the rows as DnsRecords[i].*.
    AddDnsRecord: function () {
        var f = $('form#updatednszonestructure'), type = f.find('#dnsRecordType').val(), pref = f.find('#MXPreference').val();
        var name = f.find('#dnsRecordName').val(), data = type == 'TXT' ? f.find('#dnsTxtRecordData').val() : f.find('#dnsRecordData').val();
        if (!name || !data) { return; }
        var tr = $('<tr><td/><td/><td/><td><a href="#" class="editLink">edit</a> | <a href="#" class="deleteLink">x</a></td></tr>'), typeText = type + (type == 'MX' && pref ? ' (' + pref + ')' : '');
        tr.children().eq(0).text(name);
        tr.children().eq(1).text(typeText);
        // As the view's own rows' edit links do (SRVEdit fills an SRV record's fields), before the edit handler below.
        tr.find('.editLink').on('click', function () { SRVEdit(typeText, name, data); });
        tr.children().eq(2).attr('data-val', data).text(data);
        var edited = f.find('tbody.divDnsRecords tr.editing');
        if (edited.length) { edited.replaceWith(tr); } else { f.find('tbody.divDnsRecords').append(tr); }
        f.find('#dnsRecordName, #dnsRecordData, #dnsTxtRecordData, #MXPreference').val('');
    },
    BindDnsRecords: function () {
        var f = $('form#updatednszonestructure');
        f.find('input.dnsRecordField').remove();
        f.find('tbody.divDnsRecords tr:visible').each(function (i) {
            var td = $(this).children('td'), m = /^(\S+)(?: \((\d+)\))?$/.exec($.trim(td.eq(1).text())) || [];
            var values = { Name: $.trim(td.eq(0).text()), Type: m[1], Preference: m[2] || '', Value: td.eq(2).attr('data-val') };
            $.each(values, function (k, v) { f.append($('<input type="hidden" class="dnsRecordField"/>').attr('name', 'DnsRecords[' + i + '].' + k).val(v)); });
        });
    }
};
$(document).on('click', 'form#updatednszonestructure #AddDnsRecordLink', function () {
    $('form#updatednszonestructure tbody.divDnsRecords tr.editing').removeClass('editing');
    $('form#updatednszonestructure .divAddDnsRecord').toggle();
});
$(document).on('change', 'form#updatednszonestructure #dnsRecordType', function () {
    var f = $('form#updatednszonestructure'), type = $(this).val();
    f.find('.divMXPreference').toggle(type == 'MX');
    f.find('#dnsTxtRecordData').toggle(type == 'TXT');
    f.find('#dnsRecordData').toggle(type != 'TXT');
});
$(document).on('click', 'form#updatednszonestructure tbody.divDnsRecords .deleteLink', function (e) {
    e.preventDefault();
    $(this).closest('tr').remove();
});
// The row's edit link (its onclick fills the SRV fields): loads the record into the add panel, whose add then replaces the row.
$(document).on('click', 'form#updatednszonestructure tbody.divDnsRecords .editLink', function (e) {
    e.preventDefault();
    var f = $('form#updatednszonestructure'), tr = $(this).closest('tr'), td = tr.children('td'), m = /^(\S+)(?: \((\d+)\))?$/.exec($.trim(td.eq(1).text())) || [];
    f.find('tbody.divDnsRecords tr.editing').removeClass('editing');
    tr.addClass('editing');
    f.find('#dnsRecordType').val(m[1]).trigger('change');
    f.find('#dnsRecordName').val($.trim(td.eq(0).text()));
    f.find(m[1] == 'TXT' ? '#dnsTxtRecordData' : '#dnsRecordData').val(td.eq(2).attr('data-val'));
    f.find('#MXPreference').val(m[2] || '');
    f.find('.divAddDnsRecord').show();
});
