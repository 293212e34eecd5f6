// The currency list's activate/deactivate button.
var Currencies = {
    ActivateDeactivateCurrency: function (sender) {
        var tr = $(sender).closest('tr');
        var id = tr.add(tr.find('*')).filter(function () { return this.hasAttribute && this.hasAttribute('data-currencyid'); }).first().attr('data-currencyid');
        Layout.Loading(true);
        $.post(Common.MakeUrl("Currency/ActivateDeactivateCurrency"), { currencyId: id }, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            if (answer.ErrorCode == 0) location.reload();
        });
    }
};
