// The Azure machines screen: the grid's buttons and the order form's chained lists.
var AzureVms = {
    Url: function (action, query) { return Common.MakeUrl('AzureVm/' + action, query); },
    Form: function () { return $('form#addazurevmform'); },
    Fill: function ($select, url, done) {
        $.getJSON(url, function (items) {
            $select.empty();
            $.each(items, function (i, o) { $('<option/>').val(o.Value).text(o.DisplayName).appendTo($select); });
            if (done) { done(items); }
        });
    },
    BindAzureVmGrid: function ($container) { AzureVms.Container = $container; },
    AddVM: function (sender, organizationId) { Layout.ModelDialog(AzureVms.Url('AddAzureVm', { organizationId: organizationId }), ''); },
    ShowDetail: function (sender) { Layout.ModelDialog(AzureVms.Url('ShowAzureVmDetails', { virtualMachineId: Grid.RowValue(sender, 'VirtualMachineId') }), ''); },
    // A cloud machine's dashboard is its record's summary (the VM dashboard shows the hypervisors' machines, another record type).
    ShowDashboard: function (sender) { AzureVms.ShowDetail(sender); },
    DeleteVm: function (sender) {
        var id = Grid.RowValue(sender, 'VirtualMachineId');
        Alert.Confirm('Delete this virtual machine?', function () {
            $.post(AzureVms.Url('DeleteVm'), { virtualMachineId: id }, function (answer) {
                Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
                if (answer.IsSuccess) { Grid.Reload(AzureVms.Container || sender); }
            });
        }, 'del');
    },
    ToggleOwnersAC: function (checkbox) { $(checkbox).closest('.col-sm-8').find('.no-pad').toggle(!checkbox.checked); },
    ShowError: function (field, message) { AzureVms.Form().find('[data-valmsg-for="' + field + '"]').text(message); },
    GetBaseOsTypes: function (userId) {
        AzureVms.Fill(AzureVms.Form().find('#ResourceComponentPropId'), AzureVms.Url('GetBaseOsTypes', { userId: userId }), function () { AzureVms.ChangeBaseOsType(); });
        AzureVms.Fill(AzureVms.Form().find('#CResourceId'), AzureVms.Url('GetCResources'), function () {
            AzureVms.Form().find('#CResourceId').append($('<option/>').val(0).text('Custom'));
            AzureVms.CResourceChange(AzureVms.Form().find('#CResourceId')[0]);
        });
    },
    ChangeBaseOsType: function () {
        var f = AzureVms.Form();
        AzureVms.Fill(f.find('#ProviderId'), AzureVms.Url('GetProviders', { baseOsTypeId: f.find('#ResourceComponentPropId').val() || 0 }), function () { AzureVms.ChangeProviderType(); });
    },
    ChangeProviderType: function () {
        var f = AzureVms.Form();
        f.find('.ServersInfo, .templateInfo').show();
        AzureVms.Fill(f.find('#ServerRoleId'), AzureVms.Url('GetServers', { providerName: f.find('#ProviderId').val() || '' }), function () {
            AzureVms.Fill(f.find('#OsTemplateId'), AzureVms.Url('GetOsTemplates', { baseOsTypeId: f.find('#ResourceComponentPropId').val() || 0, serverRoleId: f.find('#ServerRoleId').val() || 0 }));
        });
    },
    CResourceChange: function (select) { $('#VmCustomSettings').toggle($(select).val() == '0'); }
};
