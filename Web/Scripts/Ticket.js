// The ticket screens' buttons and search.
var Ticket = {
    RowValue: function (sender, name) {
        var tr = $(sender).closest('tr'), key = 'data-' + name.toLowerCase();
        return tr.add(tr.find('*')).filter(function () { return this.hasAttribute && this.hasAttribute(key); }).first().attr(key);
    },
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
        Layout.ModelDialog(Common.MakeUrl('Ticket/ShowTicketDetails?ticketId=' + Ticket.RowValue(sender, 'TicketId')), 'Ticket');
    },
    CloseTicket: function (sender) {
        Ticket.Post(Common.MakeUrl('Ticket/CloseTicket'), { ticketId: Ticket.RowValue(sender, 'TicketId') });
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
