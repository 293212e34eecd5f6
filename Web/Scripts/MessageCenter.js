// The message center's buttons: new message, message details, read/unread.
var MessageCenter = {
    NewMessage: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("MessageCenter/NewMessage"), "MessageCenter");
    },
    MessageDetails: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("MessageCenter/ShowMessageDetails?messageId=" + Grid.RowValue(sender, "MessageId")), "MessageCenter");
    },
    ChangeStatus: function (sender) {
        MessageCenter.Post(Common.MakeUrl("MessageCenter/ChangeStatus"), { messageId: Grid.RowValue(sender, "MessageId") });
    },
    SendMessage: function (form) {
        MessageCenter.Post(form.action, $(form).serialize());
        return false;
    },
    Post: function (url, data) {
        Layout.Loading(true);
        $.post(url, data, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            if (answer.ErrorCode == 0) {
                Layout.CloseModelDialog();
                location.reload();
            }
        });
    }
};
