// The Exchange report screens' buttons.
var ExchangeReports = {
    Container: null,
    BindReportGrid: function (container) {
        ExchangeReports.Container = container;
    },
    GetMessageTracking: function (sender) {
        var tr = $(sender).closest('tr');
        var id = tr.add(tr.find('*')).filter(function () { return this.hasAttribute && this.hasAttribute('data-messagetrackingreportid'); }).first().attr('data-messagetrackingreportid');
        Layout.ModelDialog(Common.MakeUrl("Report/GetMessageTracking?messageTrackingReportId=" + id), "Report");
    },
    AddExchangeCustomReport: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Report/AddExchangeCustomReport"), "Report");
    }
};
