// The database screens: the databases' and the logins' grids, login add/edit/delete and database assignment.
var _addDb_Js18 = 'No such user.';
var _dbNameValidation = 'Use only letters, digits and underscores.';
var Database = {
    Container: null,
    BindDatabaseGrid: function (container) {
        Database.Container = container;
    },
    DatabaseUsers: function () {
        location.href = Common.MakeUrl('Database/DatabaseUserIndex');
    },
    CreateDbUserFromDbPage: function () {
        Layout.ModelDialog(Common.MakeUrl('Database/AddDatabaseUser'), 'Database user');
    },
    EditDatabaseUser: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Database/AddDatabaseUser', { id: Grid.RowValue(sender, 'DatabaseUserId') }), 'Database user');
    },
    AssignUnassignDataBases: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Database/AssignDatabasestoUser', { id: Grid.RowValue(sender, 'DatabaseUserId') }), 'Databases');
    },
    DeleteDatabaseUser: function (sender) {
        var id = Grid.RowValue(sender, 'DatabaseUserId');
        Alert.Confirm('Delete this database user?', function () { SoldPlan.Post(Common.MakeUrl('Database/DeleteDatabaseUser'), { id: id }, Grid.DeleteRow); }, 'del');
    },
    ShowError: function (field, message) {
        $('[data-valmsg-for="' + field + '"]').text(message || '');
    },
    // The database types the owner's databases use, then their instances.
    LoadUserProviders: function () {
        Websites.Fill('#Provider', 'Database/GetInstances', { types: true }, Database.GetDatabaseUserServers);
    },
    // The instances of the chosen database type (the server list of the form names no other).
    GetDatabaseUserInstance: function () {
        Database.GetDatabaseUserServers();
    },
    // Import form: without "for me" a user must be named.
    ValidateUser: function () {
        var ok = $('form#importdatabases2 #CreateForMe').is(':checked') || !!$.trim($('form#importdatabases2 #UserName').val());
        Database.ShowError('UserName', ok ? '' : _addDb_Js18);
        return ok;
    },
    GetDatabaseUserServers: function () {
        Websites.Fill('#InstanceName', 'Database/GetInstances', { databaseType: $('#Provider').val() || '' });
    },
    // The user's databases are the ones the login form lists; nothing else depends on the user here.
    GetListDetails: function () {
        Database.ShowError('UserName', '');
    },
    AssignUsers: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Database/AssignUserstoDatabases', { id: Grid.RowValue(sender, 'DatabaseId') }), Grid.RowValue(sender, 'DatabaseName'));
    },
    TestConnection: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Database/TestDatabaseConnection', { databaseId: Grid.RowValue(sender, 'DatabaseId') }), Grid.RowValue(sender, 'DatabaseName'));
    },
    Restore: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Database/RestoreDatabase', { databaseId: Grid.RowValue(sender, 'DatabaseId') }), Grid.RowValue(sender, 'DatabaseName'));
    },
    Tasks: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Database/ListDatabaseTasks', { databaseId: Grid.RowValue(sender, 'DatabaseId') }), Grid.RowValue(sender, 'DatabaseName'));
    }
};
