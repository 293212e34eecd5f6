// The IP pool screens: delete of an address and taking it back from its user.
var IpAddress = {
    Post: function (sender, action, question) {
        var id = Grid.RowValue(sender, 'IpAddressId');
        Alert.Confirm(question, function () {
            $.post(Common.MakeUrl('IpAddress/' + action), { ipAddressId: id }, function (answer) {
                Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
                if (answer.IsSuccess) { Grid.Reload(sender); }
            });
        }, 'del');
    },
    DeleteIpAddress: function (sender) { IpAddress.Post(sender, 'DeleteIpAddress', 'Delete this IP address?'); },
    UnassignUserIpAddress: function (sender) { IpAddress.Post(sender, 'UnassignUserIpAddress', 'Take this IP address back from its user?'); }
};
