// The audit log and sign-in report screens: the layout's search box and Grid search their grid.
var AuditLog = {
    BindAuditLogGrid: function (container) {
        AuditLog.Container = container;
    }
};
