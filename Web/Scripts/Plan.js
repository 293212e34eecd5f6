// The plan screens' buttons: details, sell, sold copies and delete of a plan; provider rows of the plan form.
var Plan = {
    ShowDetails: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Plan/PlanDetails', { id: Grid.RowValue(sender, 'PlanId') }), Grid.RowValue(sender, 'DisplayName'));
    },
    SellPlan: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('SoldPlan/AddSoldPlan', { planId: Grid.RowValue(sender, 'PlanId') }), Grid.RowValue(sender, 'DisplayName'));
    },
    ListSoldPlans: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('SoldPlan/ListSoldPlans', { planId: Grid.RowValue(sender, 'PlanId') }), Grid.RowValue(sender, 'DisplayName'));
    },
    DeletePlan: function (sender) {
        var id = Grid.RowValue(sender, 'PlanId');
        Alert.Confirm('Delete this plan?', function () { SoldPlan.Post(Common.MakeUrl('Plan/DeletePlan'), { id: id }, Grid.DeleteRow); }, 'del');
    },
    EditPlan: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Plan/EditPlan', { id: Grid.RowValue(sender, 'PlanId') }), Grid.RowValue(sender, 'DisplayName'));
    },
    // The edit and import plan dialogs' save: on success the dialog closes and the plans grid reloads.
    SavePlan: function (form) {
        SoldPlan.Post(form.action, $(form).serialize() + Plan.PostedResources(form), function () { Layout.CloseModelDialog(); Grid.Reload(); });
        return false;
    },
    // The resource panel's rows (PlanResources) as the plan's Resources: a row of an unticked section, or one its section's provider hides,
    // is excluded (0); an unlimited one is -1.
    PostedResources: function (form) {
        var posted = {};
        $('.res-section tr.res-tr', form).not('.res-comp').each(function (i) {
            var $tr = $(this), $section = $tr.closest('.res-section'), $qty = $tr.find('input[name=Qty]'), key = 'Resources[' + i + '].';
            var on = $section.find('input.res-selected').is(':checked') && $tr.css('display') !== 'none';
            posted[key + 'ResourceId'] = $qty.data('resid');
            posted[key + 'IsComposite'] = $tr.data('iscomposite') == 1;
            posted[key + 'Quantity'] = !on ? 0 : $tr.find('input.unl').is(':checked') ? -1 : parseInt($qty.val(), 10) || 0;
            posted[key + 'ProviderName'] = $section.find('select[id^=Providers]').val() || '';
        });
        return $.isEmptyObject(posted) ? '' : '&' + $.param(posted);
    },
    // The plans screen's Import Plans: the owner's plans to tick; the import adds them to the list.
    ImportPlans: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Plan/ImportPlans'), $.trim($(sender).text()));
    },
    CopyPlan: function (sender) {
        SoldPlan.Post(Common.MakeUrl('Plan/CopyPlan'), { id: Grid.RowValue(sender, 'PlanId') }, function () { Grid.Reload(sender); });
    },
    // Shows the resource rows of the section that the chosen provider supports (rows name theirs in data-toggle).
    TogglePlanResources: function (select) {
        var val = $(select).val();
        $(select).closest('table').find('tr.res-tr').each(function () {
            var providers = $(this).data('toggle');
            $(this).toggle(!providers || (',' + providers + ',').indexOf(',' + val + ',') >= 0);
        });
    },
    // Plan details: a composite resource's row opens (loaded once) to show the resources it holds.
    ToggleCResourceResources: function (id) {
        var $row = $('#Res' + id);
        if ($row.attr('data-loaded') != 'true') {
            $('#CResourceDetail' + id).load(Common.MakeUrl('CResource/CResourceDetails', { id: id }));
            $row.attr('data-loaded', 'true');
        }
        $row.toggle();
        $row.attr('data-visible', $row.is(':visible'));
    },
    // The offers dialog opens above the plan's dialog, whose Office 365 section its save changes.
    OpenSKUPopUp: function (url) {
        Layout.ModelDialog(url, 'Office 365 Offers', 'SKUModal');
    },
    EnableDisablePurchaseButton: function (disable) {
        $('#divPurchaseButton button[type=submit]').prop('disabled', !!disable);
    },
    // The vendor billing summary's add-funds button: a payment to the vendor through a gateway.
    AccountRecharge: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Payment/DefaulterPaymentForm'), 'Add Funds');
    }
};
// The Office 365 offers dialog of the plan's Office 365 resources (OpenSKUPopUp): saved offers close it, and the section's rows follow them,
// a new one from the hidden row #trTemplate, before the section's help row.
$(document).ajaxSuccess(function (e, xhr, settings) {
    var $form = $('form#addoffers'), r = xhr.responseJSON;
    if (!r || r.ErrorCode !== 0 || !$form.length || settings.url !== $form[0].action) { return; }
    Layout.CloseModelDialog();
    $.each(r.Removed, function (i, id) { $('#restr' + id).remove(); });
    $.each(r.Added, function (i, res) {
        $('#msonline tr.helprow').before($('#trTemplate tr').prop('outerHTML').replace(/__RES_ID/g, res.ResourceId).replace(/__RES_NAME/g, $('<div/>').text(res.DisplayName).html()));
    });
});
// The plan form's composite resource: its details under the selector.
function GetCRDetails(id) {
    if (parseInt(id, 10) > 0) { $('#csdetails').load(Common.MakeUrl('CResource/CResourceDetails', { id: id })); } else { $('#csdetails').empty(); }
}
