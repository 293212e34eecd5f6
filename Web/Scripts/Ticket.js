// The ticket screens' buttons and search.
var Ticket = {
    BindTicketGrid: function (container) {
        // A picked category or status reads the list again through the grid, whose next pages and page sizes keep that
        // search; the text boxes search on Enter or the Search button, as in the other lists.
        $('#Category, #TicketStatus').on('change', function () {
            Grid.Load(container);
        });
    },
    AddTicket: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Ticket/AddTicket'), 'Ticket');
    },
    ViewTicket: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Ticket/ShowTicketDetails?ticketId=' + Grid.RowValue(sender, 'TicketId')), 'Ticket');
    },
    CloseTicket: function (sender) {
        Ticket.Post(Common.MakeUrl('Ticket/CloseTicket'), { ticketId: Grid.RowValue(sender, 'TicketId') }, sender);
    },
    SaveTicket: function (form) {
        Ticket.Post(form.action, $(form).serialize());
        return false;
    },
    Post: function (url, data, sender) {
        Layout.Loading(true);
        $.post(url, data, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            if (answer.ErrorCode == 0) {
                Layout.CloseModelDialog();
                Grid.Reload(sender);
            }
        });
    }
};
