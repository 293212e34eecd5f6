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
    // The database types the owner's databases use, then their servers.
    LoadUserProviders: function () {
        Websites.Fill('form#adddatabaseuser #Provider', 'Database/GetInstances', { types: true }, Database.GetDatabaseUserServers);
    },
    // The instance of the chosen database server.
    GetDatabaseUserInstance: function () {
        Websites.Fill('form#adddatabaseuser #InstanceName', 'Database/GetInstances', { serverRoleId: $('form#adddatabaseuser #ServerRoleId').val() || 0 });
    },
    // Import form: without "for me" a user must be named.
    ValidateUser: function () {
        var ok = $('form#importdatabases2 #CreateForMe').is(':checked') || !!$.trim($('form#importdatabases2 #UserName').val());
        Database.ShowError('UserName', ok ? '' : _addDb_Js18);
        return ok;
    },
    // The database servers of the chosen database type, then the instance of the first.
    GetDatabaseUserServers: function () {
        Websites.Fill('form#adddatabaseuser #ServerRoleId', 'Database/GetDatabaseServers', { databaseType: $('form#adddatabaseuser #Provider').val() || '' }, Database.GetDatabaseUserInstance);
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
    // The drop-down's Import Databases: the owner, then the instance's databases to take into the panel.
    ImportDatabases: function () {
        Layout.ModelDialog(Common.MakeUrl('Database/ImportDatabases'), 'Import databases');
    },
    AddDatabase: function () {
        Layout.ModelDialog(Common.MakeUrl('Database/AddDatabase'), 'Database');
    },
    // Puts the chosen backup file into the root of the database's website, then names it as the file to restore.
    UploadFileBackup: function (databaseId, allowUpload) {
        var $form = $('form#restoredatabase'), $file = $('<input type="file" accept=".bak" />');
        $file.on('change', function () {
            var data = new FormData(), file = this.files[0];
            data.append('WebsiteId', $form.find('#WebsiteId').val());
            data.append('BasePath', '/');
            data.append('files[0]', file);
            Layout.Loading(true);
            $.ajax({ url: Common.MakeUrl('WebsiteIO/UploadFiles'), type: 'POST', data: data, processData: false, contentType: false })
                .always(function () { Layout.Loading(false); })
                .done(function () { $form.find('input.UploadRadio').val('/' + file.name); });
        }).click();
    },
    // The login is copied to the replicas of its instance's availability group by a queued operation.
    AVGSyncDatabaseUser: function (sender) {
        SoldPlan.Post(Common.MakeUrl('Database/SyncDatabaseUser'), { id: Grid.RowValue(sender, 'DatabaseUserId') });
    },
    Tasks: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Database/ListDatabaseTasks', { databaseId: Grid.RowValue(sender, 'DatabaseId') }), Grid.RowValue(sender, 'DatabaseName'));
    }
};
