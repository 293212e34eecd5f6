// The billing profile form: card type from the card number, payment mode sections, card on/off.
var BillingProfile = {
    // Card types by the number's first digit (the ids the card type list uses).
    CardTypes: { '4': 1, '5': 2, '3': 3, '6': 4 },
    GetCreditCardTypreId: function (sender, submit, billingProfileId) {
        var form = $(sender).closest('form');
        var number = String(form.find('#CreditCardNo').val() || '');
        form.find('#CreditCardTypeId').val(BillingProfile.CardTypes[number.charAt(0)] || 0);
        if (submit == 1) form.submit();
    },
    RadioChanged: function (mode) {
        $('#creditcarddiv').toggle(mode == 'creditcard');
        $('#gatewaysdiv').toggle(mode == 'gateways');
    },
    ActivateDeactive: function (sender) {
        Layout.Loading(true);
        $.post(Common.MakeUrl('User/ActivateDeactivateCard'), { billingProfileId: Grid.RowValue(sender, 'BillingProfileId') }, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorDescription ? 0 : 1, answer.ErrorDescription || 'Done');
            Grid.Reload(sender);
        });
    }
};
