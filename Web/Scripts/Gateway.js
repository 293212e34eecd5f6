// The gateway screens: list buttons, the add/edit dialog (step 1: form fields) and the settings dialog (step 2).
var Gateway = {
    BindGatewayGrid: function (container) {
        Gateway.Container = container;
    },
    AddGateway: function (sender, isHtml) {
        Layout.ModelDialog(Common.MakeUrl("Gateway/EditGateway?isHtml=" + (isHtml || false)), "Gateway");
    },
    EditGateway: function (sender, isHtml) {
        // Without isHtml (the integrated gateways' list) the form keeps the gateway's own kind.
        Layout.ModelDialog(Common.MakeUrl("Gateway/EditGateway?gatewayId=" + Grid.RowValue(sender, "GatewayId") + (isHtml ? "&isHtml=" + $.trim(isHtml) : "")), "Gateway");
    },
    ConfigureGateway: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Gateway/CustomizeGateway?gatewayId=" + Grid.RowValue(sender, "GatewayId")), "Gateway");
    },
    GatewayCurrencySetting: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Gateway/GatewayCurrencySetting?gatewayId=" + Grid.RowValue(sender, "GatewayId")), "Gateway");
    },
    DeleteGateway: function (sender) {
        Layout.Loading(true);
        $.post(Common.MakeUrl("Gateway/DeleteGateway"), { gatewayId: Grid.RowValue(sender, "GatewayId") }, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            if (answer.ErrorCode == 0) location.reload();
        });
    },
    ShowHide: function () {
        $('#Count').val($('#customFields tbody tr[id^=row]').length);
    },
    ShowHideCustomFields: function () {
        $('#operation').val(-1);
        $('.CVariables').toggle();
    },
    // Rewrites the rows' input names as Prefix[0], Prefix[1]... so that they bind as a list.
    Renumber: function (table, prefix) {
        $(table).find('tbody tr[id^=row]').each(function (i) {
            $(this).find('input[name^="' + prefix + '["]').each(function () {
                this.name = this.name.replace(/\[\d*\]/, '[' + i + ']');
            });
        });
        $('#notfound').toggle($(table).find('tbody tr[id^=row]').length == 0);
    },
    Row: function (prefix, values) {
        var tr = $('<tr/>').attr('id', 'row' + new Date().getTime());
        $.each(values, function (name, value) {
            tr.append($('<td/>').text(name == 'CustomVariableId' || name == 'GatewayConfigVariableId' || name == 'IsFixed' ? '' : value)
                .append($('<input type="hidden"/>').attr('name', prefix + '[].' + name).val(value)));
        });
        return tr.append($('<td/>').append($('<button type="button" class="btn-white btn btn-xs">x</button>').click(function () { Gateway.DelCustomVar(tr.attr('id').substring(3)); })));
    },
    AddCustomVariables: function () {
        var row = $('#customFields tbody tr#row' + $('#operation').val());
        var values = { DisplayName: $('#varname').val(), FieldName: $('#varval').val(), CustomVariableId: 0 };
        if (!values.DisplayName || !values.FieldName) return;
        var tr = Gateway.Row('GatewayCustomVariables', values);
        if (row.length) row.replaceWith(tr); else $('#customFields tbody').append(tr);
        Gateway.Renumber('#customFields', 'GatewayCustomVariables');
        $('#varname, #varval').val('');
        $('#operation').val(-1);
    },
    EditCustomVar: function (index, outerIndex) {
        var row = $('#row' + index);
        $('#varname').val(row.find('input[name$=".DisplayName"]').val());
        $('#varval').val(row.find('input[name$=".FieldName"]').val());
        $('#operation').val(index);
        $('.CVariables').show();
    },
    DelCustomVar: function (index) {
        var table = $('#row' + index).closest('table');
        $('#row' + index).remove();
        Gateway.Renumber(table, table.is('#configvariables') ? 'GatewayConfVariables' : 'GatewayCustomVariables');
    },
    ShowHideConfigVeriable: function () {
        $('#operation').val(-1);
        $('#CustomizeGateway .form-group:has(#vardesc)').parent().toggle();
    },
    ShowHideConfigVarRow: function () {
        $('#varvaldiv').toggle($('#hasfixed').is(':checked'));
    },
    AddConfigVariables: function () {
        var fixed = $('#hasfixed').is(':checked');
        var values = { VariableDescription: $('#vardesc').val(), VariableName: $('#varname').val(), HelpText: $('#varhelp').val(), IsFixed: fixed, VariableValue: fixed ? $('#varval').val() : '', GatewayConfigVariableId: 0 };
        if (!values.VariableDescription || !values.VariableName) return;
        var row = $('#configvariables tbody tr#row' + $('#operation').val());
        var tr = Gateway.Row('GatewayConfVariables', values);
        if (row.length) row.replaceWith(tr); else $('#configvariables tbody').append(tr);
        Gateway.Renumber('#configvariables', 'GatewayConfVariables');
        $('#vardesc, #varname, #varhelp, #varval').val('');
        $('#operation').val(-1);
    },
    EditCustomConfigVar: function (index) {
        var row = $('#configvariables tbody tr[id^=row]').eq(index);
        $('#vardesc').val(row.find('input[name$=".VariableDescription"]').val());
        $('#varname').val(row.find('input[name$=".VariableName"]').val());
        $('#varhelp').val(row.find('input[name$=".HelpText"]').val());
        $('#varval').val(row.find('input[name$=".VariableValue"]').val());
        $('#operation').val(row.attr('id').substring(3));
    }
};
