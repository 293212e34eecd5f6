// The billing currency form: the exchange rate is asked only when the chosen currency differs from the owner's.
var BillingConfig = {
    BillingCurrencyChanged: function (currencyId, ownerCurrencyId) {
        var differs = ownerCurrencyId > 0 && currencyId != ownerCurrencyId;
        $('#configurecurrencyform #divCurrency').toggle(differs);
        $('#configurecurrencyform #currencycode').text($('#configurecurrencyform #DefaultCurrency option:selected').data('currencycode'));
    }
};
