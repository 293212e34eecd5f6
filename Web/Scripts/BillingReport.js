// The billing report screens' buttons: a customer's dashboard, invoices, receipts and tax details.
var BillingReport = {
    UserId: function (sender) {
        var tr = $(sender).closest('tr');
        return tr.add(tr.find('*')).filter(function () { return this.hasAttribute && this.hasAttribute('data-userid'); }).first().attr('data-userid');
    },
    UserBillingDashboard: function (sender) {
        Layout.LoadContent(Common.MakeUrl("Report/UserBillingDashboard?userId=" + BillingReport.UserId(sender)));
    },
    TransactionStatement: function (sender) {
        Layout.LoadContent(Common.MakeUrl("Invoice/InvoicesListIndex?userId=" + BillingReport.UserId(sender)));
    },
    Payments: function (sender) {
        Layout.LoadContent(Common.MakeUrl("Report/GetAllGatewayTransactions"));
    },
    RegisterPayment: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Payment/RegisterPayment?userId=" + BillingReport.UserId(sender)), "Payment");
    },
    GenerateManualInvoiceItem: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Invoice/GenerateManualInvoiceItem?userId=" + BillingReport.UserId(sender)), "Invoice");
    },
    UserTaxReport: function (sender, userId) {
        Layout.LoadContent(Common.MakeUrl("Report/GetUserTaxDetails?userId=" + (userId || BillingReport.UserId(sender))));
    }
};
