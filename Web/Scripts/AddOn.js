// The resources screen (list by type, sell the ticked resources as add-ons, delete) and the sold add-ons grid.
var AddOn = {
    Container: null,
    BindAddOnGrid: function (container) {
        AddOn.Container = container;
    },
    // Lists the resources of the type chosen in the ResourceType select (or of the given type).
    ListResourceServerChange: function (select, type) {
        var $c = AddOn.Container || $('#AddOnGridContainer');
        Grid.Load($c, Common.MakeUrl('Resources/ListResources', { resourceType: type || $(select).val() }));
    },
    SellResources: function (sender) {
        var ids = $('input[name=addons]:checked').map(function () { return this.value; }).get().join(',');
        Layout.ModelDialog(Common.MakeUrl('Resources/SellResources', { addons: ids }), 'Sell add-ons');
    },
    AddResource: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('AddOn/AddResource'), 'Add resource');
    },
    // A composite resource's row opens the composite resource's own form.
    EditResource: function (sender) {
        var id = Grid.RowValue(sender, 'ResourceId');
        Layout.ModelDialog(String(Grid.RowValue(sender, 'IsComposite')).toLowerCase() == 'true'
            ? Common.MakeUrl('CResource/AddCResource', { id: id }) : Common.MakeUrl('AddOn/AddResource', { id: id }), 'Edit resource');
    },
    EditSoldAddOn: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('AddOn/EditSoldAddOn', { id: Grid.RowValue(sender, 'SoldAddOnId') }), 'Edit add-on');
    },
    // The resource and sold add-on dialogs' save: on success the dialog closes and the grid reloads (after an add, with the custom resources, where the new one is).
    Save: function (form) {
        var added = form.ResourceId && form.ResourceId.value == 0;
        SoldPlan.Post(form.action, $(form).serialize(), function () { Layout.CloseModelDialog(); added ? AddOn.ListResourceServerChange($('#ResourceType').val('custom'), 'custom') : Grid.Reload(AddOn.Container); });
        return false;
    },
    DeleteResource: function (sender) {
        var id = Grid.RowValue(sender, 'ResourceId');
        Alert.Confirm('Delete this resource?', function () { SoldPlan.Post(Common.MakeUrl('Resources/DeleteResource'), { id: id }, Grid.DeleteRow); }, 'del');
    },
    DeleteAddOn: function (sender) {
        var id = Grid.RowValue(sender, 'SoldAddOnId');
        Alert.Confirm('Delete this add-on?', function () { SoldPlan.Post(Common.MakeUrl('AddOn/DeleteAddOn'), { id: id }, Grid.DeleteRow); }, 'del');
    }
};
