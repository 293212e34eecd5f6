// The sold plan screens: details, billing edit, enable/disable and delete of a sale; the sell-plan forms.
var SoldPlan = {
    Container: null,
    ShowDetails: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('Plan/PlanDetails', { id: Grid.RowValue(sender, 'PlanId'), type: 'sold', soldPlanId: Grid.RowValue(sender, 'SoldPlanId') }), Grid.RowValue(sender, 'PlanName'));
    },
    EditSoldPlan: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('SoldPlan/EditSoldPlan', { id: Grid.RowValue(sender, 'SoldPlanId') }), Grid.RowValue(sender, 'PlanName'));
    },
    // Opens the switch-plan screen of the row's sale.
    SwitchPlans: function (sender) {
        Layout.LoadContent(Common.MakeUrl('SoldPlan/SwitchPlans', { soldPlanId: Grid.RowValue(sender, 'SoldPlanId') }));
    },
    EnDisableSoldPlan: function (sender) {
        SoldPlan.Post(Common.MakeUrl('SoldPlan/EnDisableSoldPlan'), { id: Grid.RowValue(sender, 'SoldPlanId') }, Grid.SetRowStatus);
    },
    DeleteSoldPlan: function (sender) {
        var id = Grid.RowValue(sender, 'SoldPlanId');
        Alert.Confirm('Delete this sold plan?', function () { SoldPlan.Post(Common.MakeUrl('SoldPlan/DeleteSoldPlan'), { id: id }, Grid.DeleteRow); }, 'del');
    },
    OnPlanChange: function (select) {
        $.get(Common.MakeUrl('SoldPlan/AddSoldPlan', { planId: $(select).val() }), function (html) { $('#sellplancontainer').replaceWith(html); });
    },
    OnPlanChangePartial: function (select) {
        $('#sellplanpartialcontainer').load(Common.MakeUrl('SoldPlan/SellPlan_Partial', { planId: $(select).val() }));
    },
    // noBilling is the text "True" when the plan has no billing details: the billing rows are hidden then.
    EnableDisableBillingDetails: function (noBilling) {
        $('#divBillingDetails, #divBillingDetails2').toggle(noBilling != 'True');
    },
    BindSoldPlanGrid: function (container) {
        SoldPlan.Container = container;
    },
    PurchasedPlanDetails: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('PurchasedPlan/PurchasePlanDetails', { id: Grid.RowValue(sender, 'SoldPlanId') }), Grid.RowValue(sender, 'PlanName'));
    },
    PurchasePlan: function () {
        Layout.ModelDialog(Common.MakeUrl('PurchasedPlan/PurchaseAPlanDetails'), 'Purchase a plan');
    },
    // Posts and shows the answer's ErrorDescription; on success runs done.
    Post: function (url, data, done) {
        Layout.Loading(true);
        $.post(url, data, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorDescription ? 0 : 1, answer.ErrorDescription || 'Done');
            if (!answer.ErrorDescription && done) { done(); }
        });
    }
};
