// The scheduled tasks screen: details, and start or cancel of a task that waits for authorization.
var QueuedOperation = {
    BindQueuedOperationGrid: function (container) {
        QueuedOperation.Container = container;
    },
    ShowDetails: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('QueuedOperations/QueuedOperationDetail', { id: Grid.RowValue(sender, 'QueuedOperationId') }), 'Task');
    },
    Start: function (sender) {
        QueuedOperation.Post('StartOperation', sender);
    },
    Cancel: function (sender) {
        QueuedOperation.Post('CancelOperation', sender);
    },
    Post: function (action, sender) {
        Layout.Loading(true);
        $.post(Common.MakeUrl('QueuedOperations/' + action), { id: Grid.RowValue(sender, 'QueuedOperationId') }, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorDescription ? 0 : 1, answer.ErrorDescription || 'Done');
            $('#QueuedOperationGridContainer').load(Common.MakeUrl('QueuedOperations/ListQueuedOperations'));
        });
    }
};
