// The switch-plan screen: moves a sale to another plan of the same owner.
var SwitchPlan = {
    Container: null,
    BindSwitchPlanGrid: function (container) {
        SwitchPlan.Container = container;
    },
    // On success the screen's list is read again: the sale's new plan shows as the current one.
    SwitchPlan: function (planId, soldPlanId) {
        SoldPlan.Post(Common.MakeUrl('SoldPlan/SwitchPlan'), { planId: planId, soldPlanId: soldPlanId }, function () {
            SwitchPlan.Container.load(location.href + ' #SwitchPlanGridContainer > *');
        });
    },
    ShowDetails: function (planId) {
        Layout.ModelDialog(Common.MakeUrl('Plan/PlanDetails', { id: planId }));
    }
};
