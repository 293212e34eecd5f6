var ExchangeConf = {
    mailDbPoolGrid: null,
    Reload: function () {
        location.reload();
    },
    UpdateASyncPolicy: function (btn) {
        Exchange.Form('/ExgConf/EditASyncPolicy', { policyId: Exchange.RowValue(btn, 'PolicyId') }, $(btn).closest('.GridContainer, table'), ExchangeConf.Reload);
    },
    SetASyncPolicyAsDefault: function (btn) {
        Exchange.Post('/ExgConf/SetASyncPolicyAsDefault', { policyId: Exchange.RowValue(btn, 'PolicyId') }, ExchangeConf.Reload);
    },
    DeleteASyncPolicy: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/ExgConf/DeleteASyncPolicy', { policyId: Exchange.RowValue(btn, 'PolicyId') }, ExchangeConf.Reload);
        }
    },
    BindMailDbPoolGrid: function (container) {
        ExchangeConf.mailDbPoolGrid = container;
    },
    AddMailDbPool: function (btn) {
        var serverRoleId = ExchangeConf.mailDbPoolGrid.find('[data-serverroleid]').first().attr('data-serverroleid') || 0;
        Exchange.Form('/ExgConf/AddMailDbPool', { serverRoleId: serverRoleId }, ExchangeConf.mailDbPoolGrid, ExchangeConf.Reload);
    }
};
