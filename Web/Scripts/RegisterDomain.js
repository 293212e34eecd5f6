// Domain registration forms: the registered domains screen's buttons, the registrar's contact handles, and the registrar contacts grid's buttons.
var RegisterDomain = {
    // The registration form of the name and TLD given beside the screen's button.
    RegisterDomain: function () {
        Layout.ModelDialog(Common.MakeUrl('DomainRegistration/RegisterDomain', { tldId: $('#RegisterTldId').val(), secondLevelDomain: $('#RegisterSecondLevelDomain').val() }), '');
    },
    // A registered domain's dialog (action), given the row's registration id as idName.
    OpenDialog: function (sender, action, idName) {
        var args = {};
        args[idName] = Grid.RowValue(sender, 'RegistrationId');
        Layout.ModelDialog(Common.MakeUrl('DomainRegistration/' + action, args), '');
    },
    FillContacts: function ($selects, registrant, tldId) {
        $.getJSON(Common.MakeUrl('DomainRegistration/GetContacts', { registrantName: registrant, tldId: tldId }), function (list) {
            $selects.each(function () {
                var $s = $(this), selected = $s.val() || $s.attr('data-value');
                $s.empty();
                $.each(list, function (i, c) { $('<option/>').val(c.Value).text(c.DisplayName).appendTo($s); });
                if (selected) { $s.val(selected); }
            });
        });
    },
    GetAllContacts: function (formId, buttonId, registrant, tldId) {
        var $f = $('form#' + formId);
        RegisterDomain.FillContacts($f.find('#OwnerHandle, #AdminHandle, #TechHandle, #BillHandle'), registrant, tldId);
        $f.find('#' + buttonId).prop('disabled', false);
    },
    GetAllContactsForUpdateContacts: function (registrant, tldId) {
        RegisterDomain.FillContacts($('#adminSelectedHandle'), registrant, tldId);
    },
    UpdateGandiContact: function (sender, registrantName) {
        Layout.ModelDialog(Common.MakeUrl('DomainRegistration/AddGandiContact', { contactId: Grid.RowValue(sender, 'ContactId'), registrantName: registrantName }), '');
    },
    CopyContact: function (sender, registrantName) {
        Layout.ModelDialog(Common.MakeUrl('DomainRegistration/CopyContact', { contactId: Grid.RowValue(sender, 'ContactId'), registrantName: registrantName }), '');
    },
    DeleteGandiContact: function (sender, registrantName) {
        var id = Grid.RowValue(sender, 'ContactId');
        Alert.Confirm('Delete this contact?', function () {
            $.post(Common.MakeUrl('DomainRegistration/DeleteGandiContact'), { contactId: id, registrantName: registrantName }, function (answer) {
                Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
                if (answer.IsSuccess) { Grid.Reload(sender); }
            });
        }, 'del');
    },
    // Picks a file and posts it to DomainTLD/UploadFile; the stored name goes into the form's FileName field.
    Upload: function () {
        var $file = $('<input type="file"/>');
        $file.on('change', function () {
            var data = new FormData();
            data.append('file', this.files[0]);
            $.ajax({ url: Common.MakeUrl('DomainTLD/UploadFile'), type: 'POST', data: data, processData: false, contentType: false }).done(function (answer) {
                if (!answer.IsSuccess) { Layout.ShowMainStatusMsg(0, answer.ErrorDescription); return; }
                $('input#FileName').val(answer.FileName);
                $('#lblFileName').text(answer.FileName);
            });
        });
        $file.click();
    }
};
