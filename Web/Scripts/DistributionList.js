var DistributionList = {
    ShowDashboard: function (btn) {
        location.href = '/ExchangeDistributionList/DistributionListDashboard?dlid=' + Exchange.RowValue(btn, 'ExchangeDistributionListId');
    },
    DeleteDistributionList: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/ExchangeDistributionList/DeleteDistributionList', { exchangeDistributionListId: Exchange.RowValue(btn, 'ExchangeDistributionListId') }, function () { location.reload(); });
        }
    },
    // The lists screen's Add, and the dynamic list's add form when the distribution or security type is chosen.
    AddDistributionList: function (organizationId) {
        Exchange.Dialog('/ExchangeDistributionList/AddDistributionList', { organizationId: organizationId });
    },
    AddDynamicDistributionList: function (organizationId) {
        Exchange.Dialog('/ExchangeDynamicDistributionList/AddDynamicDistributionList', { organizationId: organizationId });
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
// The add forms name no success handler.
Common.CloseDialogOnSave('form#AddDynamicDistributionList, form#adddistributionlist', function (answer) { return answer.ErrorDescription === ''; });
// The dynamic list's add form holds its rule editor, a modal, in the dialog: the editor's buttons close it alone, not the dialog.
$(document).on('show.bs.modal', '#LayoutModal .modal', function () {
    $(this).find('[data-dismiss="modal"]').off('click.rules').on('click.rules', function (e) {
        e.stopPropagation();
        $(this).closest('.modal').modal('hide');
    });
});
