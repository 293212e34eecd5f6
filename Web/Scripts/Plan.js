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
    // Shows the resource rows of the section that the chosen provider supports (rows name theirs in data-toggle).
    TogglePlanResources: function (select) {
        var val = $(select).val();
        $(select).closest('table').find('tr.res-tr').each(function () {
            var providers = $(this).data('toggle');
            $(this).toggle(!providers || (',' + providers + ',').indexOf(',' + val + ',') >= 0);
        });
    },
    OpenSKUPopUp: function (url) {
        Layout.ModelDialog(url);
    },
    EnableDisablePurchaseButton: function (disable) {
        $('#divPurchaseButton button[type=submit]').prop('disabled', !!disable);
    }
};
