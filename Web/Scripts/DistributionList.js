var DistributionList = {
    ShowDashboard: function (btn) {
        location.href = '/ExchangeDistributionList/DistributionListDashboard?dlid=' + Exchange.RowValue(btn, 'ExchangeDistributionListId');
    },
    DeleteDistributionList: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/ExchangeDistributionList/DeleteDistributionList', { exchangeDistributionListId: Exchange.RowValue(btn, 'ExchangeDistributionListId') }, function () { location.reload(); });
        }
    },
    GetMbxUsers: function (btn, dlid, formId) {
        Exchange.PickRecipients(btn, '/ExchangeDistributionList/GetMbxUsers', { dlid: dlid }, $('#' + formId + ' #divSelectedItems ul'));
    },
    GetDistributionListMembers: function (btn, organizationId, formName) {
        Exchange.PickRecipients(btn, '/ExchangeDistributionList/GetMbxUsers', { organizationId: organizationId }, $('form[name="' + formName + '"] #divSelectedItems ul'));
    }
};
