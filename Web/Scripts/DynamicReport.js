// The report screens: downloads, the saved filters of a dynamic report, the Office 365 server list.
jQuery.download = jQuery.download || function (url) {
    var form = $('<form method="get"/>').attr('action', Common.MakeUrl(url));
    for (var i = 1; i + 1 < arguments.length; i += 2) form.append($('<input type="hidden"/>').attr('name', arguments[i]).val(arguments[i + 1]));
    form.appendTo('body').submit().remove();
};
var DynamicReport = {
    Container: null,
    DynamicReportGrid: function (container) {
        DynamicReport.Container = container;
    },
    Download: function (url) {
        window.location = Common.MakeUrl(url);
    },
    DownloadReport: function (name) {
        DynamicReport.Download("Report/DownloadReport?dynamicReportName=" + encodeURIComponent(name) + "&filterList=" + ($('#FilterList').val() || 0));
    },
    DownloadFinancialReport: function (form) {
        DynamicReport.Download("Report/DownloadFinancialReport?form=" + encodeURIComponent(form));
    },
    DownloadInActiveMailboxReport: function (days, organizationName) {
        DynamicReport.Download("Report/DownloadInActiveMailboxReport?days=" + days + "&organizationName=" + encodeURIComponent(organizationName));
    },
    ListFilterChange: function (sender, url, name, reportId) {
        DynamicReport.Container.load(url + "?DynamicReportName=" + encodeURIComponent(name) + "&DynamicReportId=" + reportId + "&FilterList=" + ($(sender).val() || 0));
    },
    ListServerChange: function (sender, url) {
        DynamicReport.Container.load(url + "?serverRoleId=" + $(sender).val());
    },
    AddFilter: function (reportId) {
        Layout.ModelDialog(Common.MakeUrl("Report/AddFilter?reportId=" + reportId), "Report");
    },
    EditFilter: function (reportId) {
        var filterId = $('#FilterList').val();
        if (filterId > 0) Layout.ModelDialog(Common.MakeUrl("Report/AddFilter?reportId=" + reportId + "&filterId=" + filterId), "Report");
    },
    DeleteDynamicReportFilter: function (sender, reportId, filterId) {
        Layout.Loading(true);
        $.post(Common.MakeUrl("Report/DeleteDynamicReportFilter"), { reportId: reportId, filterId: filterId }, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            if (answer.ErrorCode == 0) { Layout.CloseModelDialog(); location.reload(); }
        });
    }
};
