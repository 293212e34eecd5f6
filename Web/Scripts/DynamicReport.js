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
    // The report shown: the screen's, or that of the organization its organization form chose.
    DownloadFinancialReport: function (form) {
        DynamicReport.Download("Report/DownloadFinancialReport?form=" + encodeURIComponent(DynamicReport.FinancialOrganization || form));
    },
    ViewFinancialReport: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Report/ViewFinancialReport"), $(sender).text());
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
// The organization form of the financial report: the report it answers takes the screen's report's place (its target, ViewFinancialReport)
// and the dialog closes; a refused form stays in the dialog with its message.
$.ajaxPrefilter(function (s) {
    var $form = $('.modal.in form#viewfinancialreport'), success = s.success;
    if (!$form.length || s.url !== $form[0].action) { return; }
    s.success = function (html) {
        if (/id="viewfinancialreport"/.test(html)) { $form.replaceWith(html); return; }
        DynamicReport.FinancialOrganization = $form.find('#OrganizationName').val();
        success.apply(this, arguments);
        Layout.CloseModelDialog();
    };
});
