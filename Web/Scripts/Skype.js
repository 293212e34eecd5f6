// The Skype screens' script objects: user policies, line URIs, policy profiles, federated partners,
// workflows and SIP domains. Their actions answer { ErrorCode, ErrorDescription }.
// The row, post and reload helpers are the directory screens' (OrganizationDirectory.js, loaded first).
var Skype = {
    RowValue: Directory.RowValue,
    Post: Directory.Post,
    Reload: Directory.Reload,
    // A list page's grid, reloaded for the server chosen in its title.
    ListServerChange: function (select, url) {
        Skype.Reload($('.GridContainer').first(), url + '?serverRoleId=' + $(select).val());
    },
    // Posts a dialog's plain form; on success closes the dialog and reloads the page's grid.
    SaveForm: Directory.Save,
    // The script object of one kind of policy; create/edit name the actions of its form.
    Policy: function (kind, list, create, edit) {
        var self = {
            container: null,
            Server: function () { return $('select#ServerRoleId').val() || 0; },
            Bind: function (container) { self.container = $(container); Skype.Current = self; },
            Refresh: function () { Skype.Reload(self.container, '/SkypeServer/' + list + '?serverRoleId=' + self.Server()); },
            Add: function () {
                Layout.ModelDialog('/SkypeServer/' + create + '?policyType=' + kind + '&serverRoleId=' + self.Server(), kind);
            },
            Edit: function (btn) {
                Layout.ModelDialog('/SkypeServer/' + edit + '?policyType=' + kind + '&serverRoleId=' + self.Server() + '&name=' + encodeURIComponent(Skype.RowValue(btn, 'Name')), kind);
            },
            Delete: function (btn) {
                if (confirm('Delete?')) {
                    Skype.Post('/SkypeServer/DeleteSkypePolicy', { policyType: kind, serverRoleId: self.Server(), name: Skype.RowValue(btn, 'Name') }, self.Refresh);
                }
            }
        };
        return self;
    }
};

var SkypeVoicePolicy = Skype.Policy('Voice', 'ListSkypeVoicePolicies', 'CreateSkypeVoicePolicy', 'EditSkypeVoicePolicy');
SkypeVoicePolicy.AddSkypeVoicePolicy = SkypeVoicePolicy.Add;
SkypeVoicePolicy.BindSkypeVoicePolciyGrid = SkypeVoicePolicy.Bind;
SkypeVoicePolicy.ListServerChange = Skype.ListServerChange;

var SkypeConferencingPolicy = Skype.Policy('Conferencing', 'ListSkypeConferencingPolicies', 'CreateSkypeConferencingPolicy', 'EditSkypeConferencingPolicy');
SkypeConferencingPolicy.AddSkypeConferencingPolicy = SkypeConferencingPolicy.Add;
SkypeConferencingPolicy.BindSkypeConferencingGrid = SkypeConferencingPolicy.Bind;
SkypeConferencingPolicy.EditSkypeConferencingPolicy = SkypeConferencingPolicy.Edit;
SkypeConferencingPolicy.DeleteSkypeConferencingPolicy = SkypeConferencingPolicy.Delete;

var SkypePCPolicy = Skype.Policy('PersistentChat', 'ListSkypePersistantChatPolicies', 'CreateSkypePolicy', 'EditSkypePolicy');
SkypePCPolicy.AddSkypePersistantChatPolicy = SkypePCPolicy.Add;
SkypePCPolicy.BindSkypePersistantChatGrid = SkypePCPolicy.Bind;
SkypePCPolicy.EditSkypePersistantChatPolicy = SkypePCPolicy.Edit;
SkypePCPolicy.DeleteSkypePersistantChatPolicy = SkypePCPolicy.Delete;

var SkypeLocationPolicy = Skype.Policy('Location', 'ListSkypeLocationPolicies', 'CreateSkypeLocationPolicy', 'EditSkypePolicy');
SkypeLocationPolicy.AddSkypeLocationPolicy = SkypeLocationPolicy.Add;
SkypeLocationPolicy.BindSkypeLocationGrid = SkypeLocationPolicy.Bind;
SkypeLocationPolicy.ListServerChange = Skype.ListServerChange;

var SkypeExternalAccessPolicy = Skype.Policy('ExternalAccess', 'ListSkypeExternalAccessPolicies', 'CreateSkypePolicy', 'EditSkypePolicy');
SkypeExternalAccessPolicy.AddSkypeExternalAccessPolicy = SkypeExternalAccessPolicy.Add;
SkypeExternalAccessPolicy.BindSkypeExternalAccessGrid = SkypeExternalAccessPolicy.Bind;

var SkypeArchivingPolicy = Skype.Policy('Archiving', 'ListSkypeArchivingPolicies', 'CreateSkypePolicy', 'EditSkypePolicy');
SkypeArchivingPolicy.AddSkypeArchivingPolicy = SkypeArchivingPolicy.Add;
SkypeArchivingPolicy.BindSkypeArchivingGrid = SkypeArchivingPolicy.Bind;

var SkypeMobilityPolicy = Skype.Policy('Mobility', 'ListSkypeMobilityPolicies', 'CreateSkypePolicy', 'EditSkypePolicy');
SkypeMobilityPolicy.AddSkypeMobilityPolicy = SkypeMobilityPolicy.Add;
SkypeMobilityPolicy.BindSkypeMobilityGrid = SkypeMobilityPolicy.Bind;

var SkypePinPolicy = Skype.Policy('Pin', 'ListSkypePinPolicies', 'CreateSkypePolicy', 'EditSkypePolicy');
SkypePinPolicy.AddSkypePinPolicy = SkypePinPolicy.Add;
SkypePinPolicy.BindSkypePinGrid = SkypePinPolicy.Bind;
SkypePinPolicy.ListServerChange = Skype.ListServerChange;

var SkypeDialPlanPolicy = { ListServerChange: Skype.ListServerChange };
var ExchangeConf = window.ExchangeConf || {};
ExchangeConf.ListServerChange = ExchangeConf.ListServerChange || Skype.ListServerChange;

// The form of the policy kinds without a form of their own; the page's policy list is reloaded.
var SkypePolicies = {
    Save: function (form) {
        return Skype.SaveForm(form, Skype.Current.Refresh);
    }
};

var SkypeLineURIs = {
    container: null,
    BindSkypeLineURIsGrid: function (container) { SkypeLineURIs.container = $(container); },
    Refresh: function () {
        Skype.Reload(SkypeLineURIs.container, '/SkypeServer/ListAllLineUri?serverRoleId=' + ($('select#ServerRoleId').val() || 0));
    },
    AddLineURI: function (btn, serverRoleId) {
        Layout.ModelDialog('/SkypeServer/AddLineURI?serverRoleId=' + ($('select#ServerRoleId').val() || serverRoleId), 'LineURI');
    },
    DeleteLineURI: function (btn) {
        if (confirm('Delete?')) {
            Skype.Post('/SkypeServer/DeleteLineURI', { lineUriId: Skype.RowValue(btn, 'LineUriId') }, SkypeLineURIs.Refresh);
        }
    }
};

var SkypePolicyProfile = {
    EditPolicyProfile: function (btn) {
        var name = prompt('Profile name', $(btn).closest('tr').find('td').eq(0).text().trim());
        if (name) {
            Skype.Post('/SkypeServer/RenameSkypePolicyProfile', { skypePolicyProfileId: Skype.RowValue(btn, 'SkypePolicyProfileId'), profileName: name }, SkypePolicyProfile.Refresh);
        }
    },
    DeleteSkypePolicyProfile: function (btn) {
        if (confirm('Delete?')) {
            Skype.Post('/SkypeServer/DeleteSkypePolicyProfile', { skypePolicyProfileId: Skype.RowValue(btn, 'SkypePolicyProfileId') }, SkypePolicyProfile.Refresh);
        }
    },
    Refresh: function () {
        var container = $('.GridContainer').first();
        Skype.Reload(container, '/SkypeServer/ListAllSkypePolicyProfiles?serverRoleId=' + ($('select#ServerRoleId').val() || 0));
    }
};

// The additional domains of the federated partner form: rows of hidden AdditionalDomains[j] inputs.
var SkypeXmppFederatedPartners = {
    Add: function () {
        Layout.ModelDialog('/SkypeServer/CreateXmppFederatedPartners?serverRoleId=' + ($('select#ServerRoleId').val() || 0), 'XMPP');
    },
    ShowHideCustomFields: function () {
        $('#operation').val('-1');
        $('#varname').val('');
        $('.CVariables').toggle();
    },
    AddCustomVariables: function () {
        var name = $.trim($('#varname').val()), row = $('#operation').val();
        if (!name) return;
        if (row != '-1') {
            $('#NameSpan' + row).text(name);
            $('input[name="AdditionalDomains[' + row + ']"]').val(name);
        } else {
            var j = $('#customFields input[name^="AdditionalDomains["]').length, i = parseInt($('#Count').val(), 10) + 1;
            var tr = $('<tr/>').attr('id', 'row' + i)
                .append($('<td/>').append($('<span/>').attr('id', 'NameSpan' + j).text(name))
                    .append($('<input type="hidden"/>').attr('name', 'AdditionalDomains[' + j + ']').val(name)))
                .append($('<td/>').html('<div class="btn-group pull-right"><button type="button" class="btn-white btn btn-xs" onclick="SkypeXmppFederatedPartners.EditCustomVar(\'' + i + '\', \'' + j + '\');">Edit</button>'
                    + '<button type="button" class="btn-white btn btn-xs" onclick="SkypeXmppFederatedPartners.DelCustomVar(\'' + i + '\');">Delete</button></div>'));
            $('#notfound').before(tr).hide();
            $('#Count').val(i);
            $('#listcount').val(j);
        }
        $('.CVariables').hide();
    },
    EditCustomVar: function (i, j) {
        $('#operation').val(j);
        $('#varname').val($('#NameSpan' + j).text().trim());
        $('.CVariables').show();
        return false;
    },
    DelCustomVar: function (i) {
        $('#row' + i).remove();
        // The posted list must stay numbered from 0 without gaps.
        $('#customFields input[name^="AdditionalDomains["]').each(function (j) { $(this).attr('name', 'AdditionalDomains[' + j + ']'); });
        if (!$('#customFields input[name^="AdditionalDomains["]').length) $('#notfound').show();
        return false;
    }
};

var SkypeWorkflows = {
    container: null,
    BindSkypeWorkflowsGrid: function (container) { SkypeWorkflows.container = $(container); },
    Refresh: function () {
        Skype.Reload(SkypeWorkflows.container, '/SkypeWorkflows/ListWorkflows?organizationId=' + $('#OrganizationId').val());
    },
    AddWorkflow: function (organizationId) {
        Layout.ModelDialog('/SkypeWorkflows/AddSkypeWorkflow?organizationId=' + organizationId, 'Workflow');
    },
    ShowDashboard: function (btn) {
        Layout.ModelDialog('/SkypeWorkflows/Dashboard?workflowId=' + Skype.RowValue(btn, 'WorkflowId'), 'Workflow');
    },
    EnDisableWorkflow: function (btn) {
        Skype.Post('/SkypeWorkflows/EnDisableWorkflow', { workflowId: Skype.RowValue(btn, 'WorkflowId') }, SkypeWorkflows.Refresh);
    },
    DeleteResponseWorkflow: function (btn) {
        if (confirm('Delete?')) {
            Skype.Post('/SkypeWorkflows/DeleteResponseWorkflow', { workflowId: Skype.RowValue(btn, 'WorkflowId') }, SkypeWorkflows.Refresh);
        }
    },
    // Fills the form's application services of the server, then lets the form be saved.
    LoadApplicationServicesForWorkflow: function (ownerId, serverRoleId) {
        $.getJSON('/SkypeServer/GetServerApplicationServices', { serverRoleId: serverRoleId }, function (services) {
            var select = $('#addskypeworkflow #ApplicationServiceName').empty().removeClass('spinnerbg');
            $.each(services, function (i, s) { select.append($('<option/>').val(s.Value).text(s.DisplayName)); });
            if ($('#addskypeworkflow #HideApplicationService').val() == 'True') $('#ApplicationServiceDiv').hide();
            $('#addskypeworkflow #savebutton').removeAttr('disabled');
        });
    },
    AddResponse: function (workflowId) {
        $.get('/SkypeWorkflows/AddIVR', { workflowId: workflowId }, function (html) {
            $('#addivreoptioncontainer').remove();
            $('#ivrresponses').after(html);
        });
    },
    SaveResponse: function () {
        var form = $('#addivreoption'), workflowId = $('#workflowdashboard #WorkflowId').val();
        Skype.Post('/SkypeWorkflows/AddIVR', {
            workflowId: workflowId,
            VoiceOption: form.find('#VoiceOption').val(),
            DigitOption: form.find('#DigitOption').val(),
            Calloption: form.find('input[name=Calloption]:checked').val(),
            QueueName: form.find('[name=QueueName]').val(),
            TextToSpeechPrompt: form.find('#TextToSpeechPrompt').val()
        }, function () {
            Layout.ModelDialog('/SkypeWorkflows/Dashboard?workflowId=' + workflowId, 'Workflow');
        });
    }
};

var SkypeSIPDomains = {
    container: null,
    BindSkypeSIPDomainsGrid: function (container) { SkypeSIPDomains.container = $(container); },
    Refresh: function () {
        Skype.Reload(SkypeSIPDomains.container, '/SkypeSIPDomains/ListSIPDomains?organizationId=' + $('#OrganizationId').val());
    },
    CreateSIPDomain: function (organizationId) {
        Layout.ModelDialog('/SkypeSIPDomains/CreateSIPDomain?organizationId=' + organizationId, 'SIP domain');
    },
    Save: function (form) {
        return Skype.SaveForm(form, SkypeSIPDomains.Refresh);
    },
    DeleteSIPDomain: function (btn) {
        if (confirm('Delete?')) {
            Skype.Post('/SkypeSIPDomains/DeleteSIPDomain', { sipDomainId: Skype.RowValue(btn, 'SIPDomainId') }, SkypeSIPDomains.Refresh);
        }
    }
};

var SkypeUsers = {
    container: null,
    BindSkypeUsersGrid: function (container) { SkypeUsers.container = $(container); },
    // The list is read again through its grid, with the page's search.
    Refresh: function () { Grid.Reload(SkypeUsers.container); },
    AddSkypeUser: function (organizationId) {
        Layout.ModelDialog('/SkypeUsers/AddSkypeUser?organizationId=' + organizationId, 'Skype user');
    },
    AddBulkSkypeUsers: function (organizationId) {
        Layout.ModelDialog('/SkypeUsers/AddBulkSkypeUsers?organizationId=' + organizationId, 'Skype users');
    },
    Save: function (form) {
        return Skype.SaveForm(form, SkypeUsers.Refresh);
    },
    Dashboard: function (btn) {
        Layout.LoadContent('/SkypeUsers/UserDashboard?skypeUserId=' + Skype.RowValue(btn, 'SkypeUserId'));
    },
    EnDisableSkypeUser: function (btn) {
        Skype.Post('/SkypeUsers/EnDisableSkypeUser', { skypeUserId: Skype.RowValue(btn, 'SkypeUserId') }, SkypeUsers.Refresh);
    },
    DeleteSkypeUser: function (btn) {
        if (confirm('Delete?')) {
            Skype.Post('/SkypeUsers/DeleteSkypeUser', { skypeUserId: Skype.RowValue(btn, 'SkypeUserId') }, SkypeUsers.Refresh);
        }
    }
};

// Adds the addresses chosen from a JSON option list as items of a form's #divSelectedItems list.
Skype.PickAddresses = function (btn, url, formId) {
    Directory.Pick(btn, url, formId, '', '', false);
};

var SkypeResponseQueues = {
    container: null,
    BindSkypeResponseQueuesGrid: function (container) { SkypeResponseQueues.container = $(container); },
    Refresh: function () {
        Skype.Reload(SkypeResponseQueues.container, '/SkypeResponseQueues/ListSkypeResponseQueues?organizationId=' + $('#OrganizationId').val());
    },
    AddSkypeQueue: function (organizationId) {
        Layout.ModelDialog('/SkypeResponseQueues/AddResponseQueue?organizationId=' + organizationId, 'Queue');
    },
    EditSkypeQueue: function (btn) {
        Layout.ModelDialog('/SkypeResponseQueues/AddResponseQueue?responseQueueId=' + Skype.RowValue(btn, 'ResponseQueueId'), 'Queue');
    },
    DeleteSkypeQueue: function (btn) {
        if (confirm('Delete?')) {
            Skype.Post('/SkypeResponseQueues/DeleteSkypeQueue', { responseQueueId: Skype.RowValue(btn, 'ResponseQueueId') }, SkypeResponseQueues.Refresh);
        }
    },
    GetResponseGroups: function (btn, organizationId, formId) {
        Skype.PickAddresses(btn, '/SkypeResponseQueues/GetResponseGroups?organizationId=' + organizationId, formId);
    },
    LoadApplicationServices: function (ownerId, serverRoleId) {
        $.getJSON('/SkypeServer/GetServerApplicationServices', { serverRoleId: serverRoleId }, function (services) {
            var select = $('#responsequeue #ApplicationService').empty().removeClass('spinnerbg');
            $.each(services, function (i, s) { select.append($('<option/>').val(s.Value).text(s.DisplayName)); });
            $('#responsequeue #savebutton').removeAttr('disabled');
        });
    }
};

var SkypeResponseGroups = {
    container: null,
    BindSkypeResponseGroupsGrid: function (container) { SkypeResponseGroups.container = $(container); },
    Refresh: function () {
        Skype.Reload(SkypeResponseGroups.container, '/SkypeResponseGroup/ListSkypeResponseGroups?organizationId=' + $('#OrganizationId').val());
    },
    AddResponseGroup: function (organizationId) {
        Layout.ModelDialog('/SkypeResponseGroup/AddResponseGroup?organizationId=' + organizationId, 'Response group');
    },
    EditResponseGroup: function (btn) {
        Layout.ModelDialog('/SkypeResponseGroup/AddResponseGroup?responseGroupId=' + Skype.RowValue(btn, 'ResponseGroupId'), 'Response group');
    },
    DeleteResponseGroup: function (btn) {
        if (confirm('Delete?')) {
            Skype.Post('/SkypeResponseGroup/DeleteResponseGroup', { responseGroupId: Skype.RowValue(btn, 'ResponseGroupId') }, SkypeResponseGroups.Refresh);
        }
    },
    // The save button's click: the form's answer (the form again with its messages, or a script) takes its place.
    SubmitForm: function (e) {
        e.preventDefault();
        var form = $(this).closest('form');
        $.post(form.attr('action'), form.serialize(), function (html) { form.replaceWith(html); });
    },
    GetVoiceEnabledUsers: function (btn, organizationId, formId) {
        Skype.PickAddresses(btn, '/SkypeResponseGroup/GetVoiceEnabledUsers?organizationId=' + organizationId, formId);
    }
};

// The Skype organizations list: each row opens one of the organization's Skype screens (controller's Index).
var SkypeOrganizations = {
    Open: function (btn, controller) {
        location.href = '/' + controller + '/Index?organizationId=' + Skype.RowValue(btn, 'OrganizationId');
    }
};
