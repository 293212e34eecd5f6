// The IP pool screens: the add and assign forms, delete of an address and taking it back from its user.
var IpAddress = {
    AddPrivateIpAddress: function () { Layout.ModelDialog(Common.MakeUrl('IpAddress/AddPrivateIpAddress'), ''); },
    AssignUserIpAddress: function () { Layout.ModelDialog(Common.MakeUrl('IpAddress/AssignUserIpAddress'), ''); },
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
