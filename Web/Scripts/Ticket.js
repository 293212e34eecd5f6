// The ticket screens' buttons and search.
var Ticket = {
    BindTicketGrid: function (container) {
        $('#TicketNumber, #Subject, #Category, #TicketStatus').on('change', function () {
            var query = $.param({ TicketNumber: $('#TicketNumber').val(), Subject: $('#Subject').val(), Category: $('#Category').val() || '', TicketStatus: $('#TicketStatus').val() || '' });
            container.load(Common.MakeUrl('Ticket/ListMyTickets?' + query));
        });
    },
    AddTicket: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Ticket/AddTicket'), 'Ticket');
    },
    ViewTicket: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Ticket/ShowTicketDetails?ticketId=' + Grid.RowValue(sender, 'TicketId')), 'Ticket');
    },
    CloseTicket: function (sender) {
        Ticket.Post(Common.MakeUrl('Ticket/CloseTicket'), { ticketId: Grid.RowValue(sender, 'TicketId') });
    },
    SaveTicket: function (form) {
        Ticket.Post(form.action, $(form).serialize());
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
