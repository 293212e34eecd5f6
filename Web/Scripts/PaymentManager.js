// The payment form: shows the chosen billing profile's address.
var PaymentManager = {
    LoadBillingProfile: function (select) {
        var id = $(select).val();
        if (!id) return;
        $.getJSON(Common.MakeUrl("Payment/GetBillingProfile?billingProfileId=" + id), function (p) {
            $('#billingprofiledetails').text([p.StreetAddress, p.City, p.CountryName].join(', '));
        });
    }
};
$.fn.Disable = $.fn.Disable || function () { return this.prop('disabled', true); };
