var ExchangeTransportRule = {
    container: null,
    BindTransportRuleGrid: function (container) {
        ExchangeTransportRule.container = container;
    },
    Refresh: function () {
        Exchange.Reload(ExchangeTransportRule.container, '/ExchangeTransportRule/ListExchangeTransportRules?organizationId=' + $('#OrganizationId').val());
    },
    AddTransportRule: function (btn, organizationId) {
        Exchange.Form('/ExchangeTransportRule/AddTransportRule', { organizationId: organizationId }, ExchangeTransportRule.container, ExchangeTransportRule.Refresh);
    },
    EditExchangeTransportRule: function (btn) {
        Exchange.Form('/ExchangeTransportRule/AddTransportRule', { transportRuleId: Exchange.RowValue(btn, 'TransportRuleId') }, ExchangeTransportRule.container, ExchangeTransportRule.Refresh);
    },
    EnableDisableTransRule: function (btn) {
        Exchange.Post('/ExchangeTransportRule/EnableDisableTransRule', { transportRuleId: Exchange.RowValue(btn, 'TransportRuleId') }, ExchangeTransportRule.Refresh);
    },
    DeleteExchangeTransportRule: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/ExchangeTransportRule/DeleteExchangeTransportRule', { transportRuleId: Exchange.RowValue(btn, 'TransportRuleId') }, ExchangeTransportRule.Refresh);
        }
    }
};
