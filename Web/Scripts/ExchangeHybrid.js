var ExchangeHybrid = {
    AddEndpoint: function () {
        Exchange.Form('/ExchangeHybridEndpoint/AddEndpoint', {}, $('.GridContainer').first(), function () { location.reload(); });
    }
};
