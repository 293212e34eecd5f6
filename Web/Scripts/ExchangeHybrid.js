var ExchangeHybrid = {
    BindEndpointGrid: function (container) {
        ExchangeHybrid.Container = $(container);
    },
    AddEndpoint: function () {
        Exchange.Form('/ExchangeHybridEndpoint/AddEndpoint', {}, $('.GridContainer').first(), function () { location.reload(); });
    }
};
