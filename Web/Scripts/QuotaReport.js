// The disk and bandwidth usage screens: a user's graphs, and the bandwidth graph's duration.
var QuotaReport = {
    ShowGraph: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Configuration/DiskUsageGraph', { id: Grid.RowValue(sender, 'UserId') }), Grid.RowValue(sender, 'UserName'));
    },
    ShowBandwidthGraph: function (sender) {
        window.location.href = Common.MakeUrl('Configuration/BandwidthUsageGraphPage', { id: Grid.RowValue(sender, 'UserId') });
    },
    LoadNewContent: function (select, userId) {
        Layout.LoadContent(Common.MakeUrl('Configuration/BandwidthUsageGraph', { id: userId, duration: $(select).val() || 6 }), '#bargraphdiv');
    }
};
