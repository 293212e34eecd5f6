// The spam filter's domains grid.
var Applications = {
    Container: null,
    BindSpamExpertsDomainGrid: function (container) {
        Applications.Container = container;
    },
    DisableSpamExpertsDomain: function (sender) {
        var id = Grid.RowValue(sender, 'SpamExpertsDomainId');
        Alert.Confirm('Remove ' + Grid.RowValue(sender, 'MailDomainName') + ' from the spam filter?', function () {
            SoldPlan.Post(Common.MakeUrl('Applications/DisableSpamExpertsDomain'), { id: id }, Grid.DeleteRow);
        }, 'del');
    }
};
