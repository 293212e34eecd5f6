// The organizational units of an organization, for the OU pickers of the Exchange forms.
var ActiveDirectory = window.ActiveDirectory || {};
ActiveDirectory.Ous = {};
ActiveDirectory.LoadChildOus = ActiveDirectory.LoadChildOus || function (organizationId) {
    $.get('/ExchangeDynamicDistributionList/GetChildOus', { organizationId: organizationId }, function (ous) { ActiveDirectory.Ous[organizationId] = ous; });
};
var ExchangeOrganization = {
    // Lists the OUs under the OU button; the chosen one goes to the form's SubOU field and label.
    GetChildOus: function (organizationId) {
        var picker = $('<select class="form-control"><option value=""></option></select>');
        $.each(ActiveDirectory.Ous[organizationId] || [], function (i, ou) { picker.append($('<option/>').val(ou).text(ou)); });
        $('#btnSubOU select').remove();
        $('#btnSubOU').append(picker);
        picker.change(function () {
            $('#SubOU').val(this.value);
            $('#SubAdminOUPath').removeClass('hidden').find('span').text(this.value);
        });
    }
};
