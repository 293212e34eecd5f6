// The OS template screens: list buttons and the add form's server and provider lists.
var OsTemplates = {
    Id: function (sender) { return Servers.RowValue(sender, "OsTemplateId"); },
    BindOsTemplatesGrid: function ($container) { Servers.BindServersGrid($container); },
    AddOsTemplate: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("OsTemplates/AddOsTemplate"), "");
    },
    EditOsTemplate: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("OsTemplates/AddOsTemplate/" + OsTemplates.Id(sender)), "");
    },
    InspectDisk: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("OsTemplates/InspectDisk/" + OsTemplates.Id(sender)), "");
    },
    DeleteOsTemplate: function (sender) {
        Alert.Confirm('Delete this OS template?', function () { Servers.Post("OsTemplates/DeleteOsTemplate", { id: OsTemplates.Id(sender) }, true); }, 'del');
    },
    // Right-click on a row opens the template for editing.
    ShowContextMenu: function (sender, e) {
        if (e) e.preventDefault();
        OsTemplates.EditOsTemplate(sender);
    },
    Saved: function (answer) {
        Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
        if (answer.ErrorCode == 0) { Layout.CloseModelDialog(); location.reload(); }
    },
    GetVmServers: function (serverId, repositoryId, providerId) {
        var $select = $('#AddOsTemplate select#ServerId');
        $.getJSON(Common.MakeUrl("OsTemplates/GetVmServers"), function (items) {
            $select.empty();
            $.each(items, function (i, o) { $select.append($('<option/>').val(o.Value).text(o.DisplayName).attr({ Provider: o.Provider, RoleId: o.RoleId, ServerRoleId: o.RoleId, Ip: o.Ip })); });
            if (serverId) $select.val(serverId);
            OsTemplates.FilterBaseOsTypesWithProvider(providerId);
            $('#AddOsTemplate #btnAddOsTemplate').removeAttr('disabled');
        });
    },
    FilterBaseOsTypesWithProvider: function (providerId) {
        var $select = $('#AddOsTemplate select#ProviderId'), $server = $('#AddOsTemplate select#ServerId option:selected');
        $('#AddOsTemplate #ServerRoleId').val($server.attr('ServerRoleId'));
        // An Azure server's image is chosen in steps: the first step's list goes into the form's Azure block.
        var $azure = $('#AddOsTemplate #azureConfiguration').empty(), azure = ($server.attr('Provider') || '').toUpperCase() == 'AZURE';
        if (azure) {
            $azure.load(Common.MakeUrl('Iaas/OsTemplateConfigMetaData', { provider: $server.attr('Provider'), roleId: $server.attr('RoleId'), serverId: $server.val(), osTemplateId: $('#AddOsTemplate #OsTemplateId').val() }), { StepName: '' });
        }
        // A hypervisor's template is a disk of the chosen server: the disk path row shows (rows carry the class hidden) and browses that server.
        $('#AddOsTemplate #VhdPath').closest('.form-group').toggleClass('hidden', azure);
        var $browse = $('#AddOsTemplate #VhdPath').nextAll('button');
        $browse.attr('onclick', ($browse.attr('onclick') || '').replace(/([?&]Ip=)[^&']*/, '$1' + encodeURIComponent($server.attr('Ip') || '')));
        $.getJSON(Common.MakeUrl("CResource/GetAllBaseOsTypes"), function (items) {
            var $os = $('#AddOsTemplate select#ResourceComponentPropId').empty();
            $.each(items, function (i, o) { $os.append($('<option/>').val(o.Value).text(o.DisplayName)); });
            $os.val($('#AddOsTemplate #SelectedComp').val());
            if (!$os.val()) $os.prop('selectedIndex', 0);
        });
        $.getJSON(Common.MakeUrl("OsTemplates/GetProviders"), function (items) {
            $select.empty();
            $.each(items, function (i, o) { $select.append($('<option/>').val(o.RoleOptionId).text(o.Text).attr('data-name', o.Value)); });
            if (providerId) $select.val(providerId);
            OsTemplates.ShowHideGenertionType($select.val());
        });
    },
    ShowHideGenertionType: function (providerId) {
        var name = $('#AddOsTemplate select#ProviderId option[value="' + providerId + '"]').attr('data-name') || '';
        $('#AddOsTemplate #ProviderName').val(name);
        var azure = ($('#AddOsTemplate select#ServerId option:selected').attr('Provider') || '').toUpperCase() == 'AZURE';
        $('#AddOsTemplate #GenerationType').closest('.form-group').toggleClass('hidden', azure || name.toLowerCase() != 'hyperv');
    }
};
// The Azure save's answer replaces the form only where it is HTML (a script answer has already run).
$.fn.cHtml = $.fn.cHtml || function (data, request) {
    return /html/.test(request.getResponseHeader('Content-Type') || '') ? this.html(data) : this;
};
