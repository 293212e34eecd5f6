// The cloud OS template screens (Azure and Amazon): the grids' buttons and the add form's server, OS type and image lists.
var CloudOsTemplates = function (controller, formId) {
    var self = {
        Url: function (action, query) { return Common.MakeUrl(controller + '/' + action, query); },
        Fill: function ($select, items, selected, valueOf, textOf) {
            $select.empty();
            $.each(items || [], function (i, item) {
                var value = valueOf ? valueOf(item) : item;
                $('<option/>').val(value).text(textOf ? textOf(item) : item).prop('selected', String(value) == String(selected)).appendTo($select);
            });
        },
        // The add form names no success handler.
        BindGrid: function ($container) {
            if (!self.Container) {
                Common.CloseDialogOnSave('form#' + formId, function (answer) { return answer.IsSuccess === true; }, function () { return self.Container; });
            }
            self.Container = $container;
        },
        AddOsTemplate: function () { Layout.ModelDialog(self.Url('AddOsTemplate'), ''); },
        EditOsTemplate: function (sender) { Layout.ModelDialog(self.Url('AddOsTemplate', { cloudOsTemplateId: Grid.RowValue(sender, 'CloudOsTemplateId') }), ''); },
        InspectDisk: function (sender) { Layout.ModelDialog(self.Url('InspectDisk', { cloudOsTemplateId: Grid.RowValue(sender, 'CloudOsTemplateId') }), ''); },
        ShowContextMenu: function (sender, e) { e.preventDefault(); self.EditOsTemplate(sender); },
        DeleteOsTemplate: function (sender) {
            var id = Grid.RowValue(sender, 'CloudOsTemplateId');
            Alert.Confirm('Delete this OS template?', function () {
                $.post(self.Url('DeleteOsTemplate'), { cloudOsTemplateId: id }, function (answer) {
                    Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
                    if (answer.IsSuccess) { Grid.Reload(self.Container || sender); }
                });
            }, 'del');
        },
        // The server list (options carry ServerRoleId and Provider), then the base OS types.
        GetVmServers: function (serverId, templateId) {
            var $f = $('form#' + formId);
            $.getJSON(self.Url('GetVmServers'), function (servers) {
                var $s = $f.find('select#ServerId').empty();
                $.each(servers, function (i, s) {
                    $('<option/>').val(s.Value).text(s.DisplayName).attr('ServerRoleId', s.ServerRoleId).attr('Provider', s.Provider).prop('selected', s.Value == serverId).appendTo($s);
                });
                self.FilterBaseOsTypesWithProvider();
                if (self.AfterServers) { self.AfterServers(templateId); }
            });
        },
        FilterBaseOsTypesWithProvider: function () {
            var $f = $('form#' + formId);
            $.getJSON(self.Url('GetBaseOsTypes'), function (types) {
                self.Fill($f.find('select#ResourceComponentPropId'), types, $f.find('#SelectedComp').val(), function (t) { return t.Value; }, function (t) { return t.DisplayName; });
            });
        }
    };
    return self;
};
var AzureOsTemplates = CloudOsTemplates('AzureOsTemplates', 'AddzureOsTemplate');
AzureOsTemplates.BindAzureOsTemplatesGrid = AzureOsTemplates.BindGrid;
// Each choice narrows the next lists: server -> regions and publishers -> offers -> SKUs -> versions and OS types.
AzureOsTemplates.LoadAzureOsTempDetails = function (step) {
    var $f = $('form#AddzureOsTemplate'), pick = function (n) { return $f.find('#AzureTempProperties_' + n).val() || $f.find('#selected' + n).val() || ''; };
    var query = { serverId: $f.find('select#ServerId').val() || 0, region: step ? pick('Region') : '' };
    if (step == 'LoadOfferDetails' || step == 'LoadSkusDetails') { query.publisher = pick('Publisher'); query.offer = pick('Offer'); }
    if (step == 'LoadPublisherDetails') { query.publisher = pick('Publisher'); }
    if (step == 'LoadSkusDetails') { query.skus = pick('Skus'); }
    $.getJSON(AzureOsTemplates.Url('LoadAzureOsTempDetails', query), function (d) {
        var lists = { '': ['Region', 'Publisher', 'Offer', 'Skus', 'Version', 'OsType'], LoadPublisherDetails: ['Offer', 'Skus', 'Version', 'OsType'], LoadOfferDetails: ['Skus', 'Version', 'OsType'], LoadSkusDetails: ['Version', 'OsType'] };
        var values = { Region: d.Regions, Publisher: d.Publishers, Offer: d.Offers, Skus: d.Skus, Version: d.Versions, OsType: d.OsTypes };
        $.each(lists[step || ''], function (i, n) { AzureOsTemplates.Fill($f.find('#AzureTempProperties_' + n), values[n], $f.find('#selected' + n).val()); });
        $f.find('#btnAddOsTemplate').prop('disabled', !$f.find('#AzureTempProperties_Version').val());
    });
};
AzureOsTemplates.AfterServers = function () { AzureOsTemplates.LoadAzureOsTempDetails(''); };
var AmazonOsTemplates = CloudOsTemplates('AmazonOsTemplates', 'AddAmazonOsTemplate');
