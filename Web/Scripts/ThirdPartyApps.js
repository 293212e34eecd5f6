// The application installer's settings: updating the installer to the version it announces.
var ThirdPartyApps = {
    CheckForUpdate: function (sender) {
        Websites.Post('ThirdPartyAppsConf/UpdateApp', {}, function () { $(sender).closest('.click-app-update').remove(); });
    }
};
