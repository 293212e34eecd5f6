// The spam filter's domains grid.
var Applications = {
    Container: null,
    BindSpamExpertsDomainGrid: function (container) {
        Applications.Container = container;
    },
    AddSpamExpertsDomain: function () {
        Layout.ModelDialog(Common.MakeUrl('Applications/AddSpamExpertsDomain'), 'Spam filter');
    },
    // The add form's save: the answer's ErrorDescription is shown; without one the dialog closes and the grid reloads.
    SaveSpamExpertsDomain: function (form) {
        SoldPlan.Post(Common.MakeUrl('Applications/AddSpamExpertsDomain'), $(form).serialize(), function () { Layout.CloseModelDialog(); Grid.Reload(); });
        return false;
    },
    DisableSpamExpertsDomain: function (sender) {
        var id = Grid.RowValue(sender, 'SpamExpertsDomainId');
        Alert.Confirm('Remove ' + Grid.RowValue(sender, 'MailDomainName') + ' from the spam filter?', function () {
            SoldPlan.Post(Common.MakeUrl('Applications/DisableSpamExpertsDomain'), { id: id }, Grid.DeleteRow);
        }, 'del');
    }
};
