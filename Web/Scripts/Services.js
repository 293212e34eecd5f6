// The system services screen: commands to a service of the chosen server.
var Services = {
    BindServicesGrid: function (container) {
        Services.Container = container;
    },
    Command: function (command, sender, serverIp) {
        Layout.Loading(true);
        $.post(Common.MakeUrl('SystemServices/ControlService'), { serviceName: Grid.RowValue(sender, 'ServiceName'), serverIp: serverIp, command: command }, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorDescription ? 0 : 1, answer.ErrorDescription || command);
            $('#SecondaryKeysContainer1').load(Common.MakeUrl('SystemServices/ListServices', { serverIp: serverIp }));
        });
    }
};
$.each(['Start', 'Stop', 'Pause', 'Continue', 'Restart', 'Manual', 'Automatic', 'Disable'], function (i, command) {
    Services[command] = function (sender, serverIp) { Services.Command(command, sender, serverIp); };
});
