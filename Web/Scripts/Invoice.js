// The invoice screens: open an invoice, an item, a customer's unbilled charges; cancel a charge.
var Invoice = {
    BindInvoicesListGrid: function (container) {
        Invoice.Container = container;
    },
    InvoiceDetails: function (sender) {
        Layout.LoadContent(Common.MakeUrl("Invoice/InvoiceDetails?invoiceId=" + Grid.RowValue(sender, "InvoiceId")));
    },
    MyInvoiceDetails: function (sender) {
        Invoice.InvoiceDetails(sender);
    },
    ItemDetails: function (sender, userId, invoiceItemId) {
        Layout.ModelDialog(Common.MakeUrl("Invoice/GetInvoiceItemDetails?invoiceItemId=" + invoiceItemId), "Invoice");
    },
    UnbilledInvoiceDetails: function (sender) {
        Layout.LoadContent(Common.MakeUrl("Invoice/UnbilledInvoiceItems?userId=" + Grid.RowValue(sender, "UserId")));
    },
    UserUnbilledInvoiceDetails: function (sender, userId) {
        Layout.LoadContent(Common.MakeUrl("Invoice/UnbilledInvoiceItems?userId=" + userId));
    },
    MyUnbilledInvoiceItemsDetails: function (sender) {
        Layout.LoadContent(Common.MakeUrl("Invoice/MyUnbilledInvoiceItems?hFlag=true"));
    },
    InvoicetoUser: function (sender, userId) {
        Layout.LoadContent(Common.MakeUrl("Invoice/InvoicesListIndex?userId=" + userId));
    },
    CancelInvoiceItem: function (sender, invoiceItemId, sourceItemId) {
        Layout.Loading(true);
        $.post(Common.MakeUrl("Invoice/CancelInvoiceItem"), { invoiceItemId: invoiceItemId, sourceItemId: sourceItemId }, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            if (answer.ErrorCode == 0) location.reload();
        });
    }
};
