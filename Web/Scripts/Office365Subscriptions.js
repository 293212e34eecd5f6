// The Office 365 subscription screens: subscriptions, their add-ons and upgrades. Actions answer { ErrorCode, ErrorDescription }.
var Office365Subscriptions = {
    Container: null,
    AddOnsContainer: null,
    Row: function (el) { return $(el).GetGridSelectedRec(); },
    OrganizationId: function () { return $('#OrganizationId').val(); },
    BindOffice365SubscriptionsGrid: function (container) { Office365Subscriptions.Container = $(container); },
    BindOffice365SubscriptionAddOnsGrid: function (container) { Office365Subscriptions.AddOnsContainer = $(container); },
    ChangeActivationStatus: function (el) {
        var row = Office365Subscriptions.Row(el);
        $.post('/Office365Subscriptions/ChangeActivationStatus', { o365SubscriptionId: row.o365subscriptionid }, function (answer) {
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            Grid.Reload(el);
        });
    },
    GetSubscribedAddOns: function (el) {
        var row = Office365Subscriptions.Row(el);
        Layout.LoadContent('/Office365Subscriptions/GetSubscribedAddOns?organizationId=' + row.organizationid + '&subscriptionId=' + row.o365subscriptionid);
    },
    GetSubscriptionAvailableUpgrades: function (el) {
        Layout.ModelDialog('/Office365Subscriptions/GetSubscriptionAvailableUpgrades?subscriptionId=' + Office365Subscriptions.Row(el).o365subscriptionid, $(el).text());
    },
    GetSubscriptionUsersList: function (el) {
        window.open('/Office365User/GetSubscriptionUsersList?subscriptionId=' + Office365Subscriptions.Row(el).o365subscriptionid, '_blank', 'width=700,height=500');
    },
    AddOffice365Subscription: function (el, organizationId) {
        Layout.ModelDialog('/Office365Subscriptions/AddSubscription?organizationId=' + organizationId, $(el).text());
    },
    // A subscription's or an add-on's quantity.
    EditOffice365Subscription: function (el, isAddOn) {
        Layout.ModelDialog('/Office365Subscriptions/EditSubscription?subscriptionId=' + Office365Subscriptions.Row(el).o365subscriptionid, $(el).text());
    },
    PurchaseAddOns: function (el, organizationId, subscriptionId) {
        Layout.ModelDialog('/Office365Subscriptions/PurchaseAddOns?organizationId=' + organizationId + '&subscriptionId=' + subscriptionId, $(el).text());
    }
};
