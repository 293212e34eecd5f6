// The domain registrars screen: the grid's buttons.
var DomainRegistrant = {
    BindDomainRegistrantGrid: function ($container) {
        DomainRegistrant.Container = $container;
    },
    AddRegistrantConfiguration: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('DomainRegistrant/AddRegistrantConfiguration', { domainRegId: Grid.RowValue(sender, 'DomainRegId') }), '');
    },
    // The configuration form's answer: a saved registrar's dialog closes and the grid offers its Activate.
    ConfigurationSaved: function (answer) {
        Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
        if (answer.IsSuccess) { Layout.CloseModelDialog(); Grid.Reload(DomainRegistrant.Container); }
    },
    EditDomainRegistrantPrivacy: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('DomainRegistrant/AddDomainRegistrantPrivacy', { domainRegId: Grid.RowValue(sender, 'DomainRegId') }), '');
    },
    ShowRegistrarTLDs: function (sender) {
        Layout.LoadContent(Common.MakeUrl('DomainTLD/Index', { DomainRegId: Grid.RowValue(sender, 'DomainRegId') }));
    },
    ActivatDeactivateRegistrant: function (sender) {
        Layout.Loading(true);
        $.post(Common.MakeUrl('DomainRegistrant/ActivateDeactivateRegistrant'), { domainRegId: Grid.RowValue(sender, 'DomainRegId') }, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
            if (answer.IsSuccess) { Grid.Reload(DomainRegistrant.Container || sender); }
        });
    }
};
// The privacy prices form names no success handler.
Common.CloseDialogOnSave('form#domainprivacy', function (answer) { return answer.IsSuccess; }, function () { return DomainRegistrant.Container; });
