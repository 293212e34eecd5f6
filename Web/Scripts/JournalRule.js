var JournalRule = {
    container: null,
    BindJournalRuleGrid: function (container) {
        JournalRule.container = container;
    },
    Refresh: function () {
        Exchange.Reload(JournalRule.container, '/ExchangeJournalRule/ListJournalRules' + location.search);
    },
    AddJournalRule: function (btn, organizationId) {
        Exchange.Form('/ExchangeJournalRule/AddJournalRule', { organizationId: organizationId }, JournalRule.container, JournalRule.Refresh);
    },
    EnDisableJournalRule: function (btn) {
        Exchange.Post('/ExchangeJournalRule/EnDisableJournalRule', { journalMailboxId: Exchange.RowValue(btn, 'JournalMailboxId') }, JournalRule.Refresh);
    },
    DeleteJournalRule: function (btn) {
        if (confirm('Delete?')) {
            Exchange.Post('/ExchangeJournalRule/DeleteJournalRule', { journalMailboxId: Exchange.RowValue(btn, 'JournalMailboxId') }, JournalRule.Refresh);
        }
    }
};
