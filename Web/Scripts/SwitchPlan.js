// The switch-plan screen: moves a sale to another plan of the same owner.
var SwitchPlan = {
    Container: null,
    BindSwitchPlanGrid: function (container) {
        SwitchPlan.Container = container;
    },
    SwitchPlan: function (planId, soldPlanId) {
        SoldPlan.Post(Common.MakeUrl('SoldPlan/SwitchPlan'), { planId: planId, soldPlanId: soldPlanId }, function () { location.reload(); });
    },
    ShowDetails: function (planId) {
        Layout.ModelDialog(Common.MakeUrl('Plan/PlanDetails', { id: planId }));
    }
};
