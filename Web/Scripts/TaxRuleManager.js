// The tax rule screens: add/edit dialog, delete, and the province list of the chosen country.
var TaxRuleManager = {
    Container: null,
    BindTaxRuleGrid: function (container) {
        TaxRuleManager.Container = container;
        $(document).on('submit', 'form#taxdetails', function () {
            $(document).one('ajaxSuccess', function (e, xhr) {
                var answer = xhr.responseJSON || {};
                Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
                if (answer.ErrorCode == 0) { Layout.CloseModelDialog(); location.reload(); }
            });
        });
    },
    AddTaxRule: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("TaxRule/AddTaxRule"), "TaxRule");
    },
    EditTaxRule: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("TaxRule/AddTaxRule?taxRuleId=" + Grid.RowValue(sender, "TaxRuleId")), "TaxRule");
    },
    DeleteTaxRule: function (sender) {
        Layout.Loading(true);
        $.post(Common.MakeUrl("TaxRule/DeleteTaxRule"), { taxRuleId: Grid.RowValue(sender, "TaxRuleId") }, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            if (answer.ErrorCode == 0) location.reload();
        });
    },
    ItemTaxDetails: function (sender, userId, invoiceItemId) {
        Layout.ModelDialog(Common.MakeUrl("Invoice/GetInvoiceItemDetails?invoiceItemId=" + invoiceItemId), "TaxRule");
    },
    HandleCountryChange: function (formId, onLoad) {
        Common.GetStates(formId, onLoad);
    }
};
