// The RDS organization screens: list buttons, the add form and its dependent lists.
var RdsOrganization = {
    AddRdsOrganization: function () {
        Layout.ModelDialog(Common.MakeUrl("RdsOrganization/AddRDSOrganization"), '');
    },
    LoadRdsOrgDashboard: function (sender) {
        location.href = Common.MakeUrl("Rds/Index?OrganizationId=" + Servers.RowValue(sender, "OrganizationId"));
    },
    DeleteOrganization: function (sender) {
        Alert.Confirm('Delete this RDS organization?', function () { Servers.Post("RdsOrganization/DeleteOrganization", { organizationId: Servers.RowValue(sender, "OrganizationId") }, sender); }, 'del');
    },
    ToggleOwnersAC: function (checkbox) {
        $(checkbox).closest('.col-sm-8').find('.no-pad').toggle(!checkbox.checked);
    },
    Fill: function ($select, url, done) {
        $select.addClass('spinnerbg');
        $.getJSON(url, function (items) {
            $select.empty();
            $.each(items, function (i, o) { $select.append($('<option/>').val(o.Value).text(o.DisplayName)); });
            $select.removeClass('spinnerbg');
            if (done) done();
        });
    },
    LoadUserMailServerTypes: function (userId) {
        RdsOrganization.Fill($('form#addrdsorg #MailServerType'), Common.MakeUrl("RdsOrganization/GetMailServerTypes?userId=" + userId), function () {
            RdsOrganization.MailServerTypeChange($('form#addrdsorg #MailServerType')[0]);
        });
    },
    MailServerTypeChange: function (select) {
        RdsOrganization.Fill($('form#addrdsorg #ServerRoleId'), Common.MakeUrl("RdsOrganization/GetServers?mailServerType=" + encodeURIComponent($(select).val() || '')));
    },
    ServerChange: function () {
        $('form#addrdsorg #savebutton').prop('disabled', !$('form#addrdsorg #ServerRoleId').val());
    },
    RdsOrganizationChange: function (select) {
        $('form#addrdsorg .OrganizationName').closest('.form-group').toggle($(select).val() == '0');
    }
};
