var DistributionList = {
    ShowDashboard: function (btn) {
        location.href = '/ExchangeDistributionList/DistributionListDashboard?dlid=' + Exchange.RowValue(btn, 'ExchangeDistributionListId');
    },
    DeleteDistributionList: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/ExchangeDistributionList/DeleteDistributionList', { exchangeDistributionListId: Exchange.RowValue(btn, 'ExchangeDistributionListId') }, function () { location.reload(); });
        }
    },
    // The dynamic list's add form switches to the distribution or security list's form.
    AddDistributionList: function (organizationId) {
        Exchange.Dialog('/ExchangeDistributionList/AddDistributionList', { organizationId: organizationId });
    },
    GetMbxUsers: function (btn, dlid, formId) {
        Exchange.PickRecipients(btn, '/ExchangeDistributionList/GetMbxUsers', { dlid: dlid }, $('#' + formId + ' #divSelectedItems ul'));
    },
    GetDistributionListMembers: function (btn, organizationId, formName) {
        Exchange.PickRecipients(btn, '/ExchangeDistributionList/GetMbxUsers', { organizationId: organizationId }, $('form[name="' + formName + '"] #divSelectedItems ul'));
    },
    // Picks the dynamic list's administrator among the organization's mailboxes.
    GetDynamicDistributionListAdmins: function (btn, organizationId) {
        Exchange.PickRecipients(btn, '/ExchangeDistributionList/GetMbxUsers', { organizationId: organizationId }, $('<ul/>'), function (list) {
            $(btn).closest('form').find('#RecipientName').val(list.find('input').last().val()).prop('disabled', false);
        });
    },
    // Fills the form's service offering list with the Exchange offerings, the list's own one chosen.
    LoadExchangeCResources: function (sender, cResourceId, organizationId, formId) {
        $.get('/ExgMailbox/GetCResources', function (offerings) {
            var list = $('#' + formId + ' #CResourceId').empty().append('<option value="0"></option>');
            $.each(offerings, function (i, o) { list.append($('<option/>').val(o.ExchangeCResourceId).text(o.Name)); });
            list.val(cResourceId || 0).removeClass('spinnerbg');
        });
    },
    ExchangeCResourceChange: function (select, formId) {
        ExgMailbox.CResourceChangeAdvancedProperties(select);
    },
    RemoveDynamicDlRule: function (id, rule, elementId, field) {
        Exchange.Post('/ExchangeDynamicDistributionList/RemoveDynamicDlRule', { id: id, ruleName: field }, function () {
            $('#' + elementId).closest('tr').remove();
            $('#' + field).val('');
        });
    }
};
