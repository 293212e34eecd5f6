// The composite resources screen: details, add/edit (save) and delete of a composite resource.
var CResource = {
    ShowDetails: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('CResource/CResourceDetails', { id: Grid.RowValue(sender, 'CompositeResourceId') }));
    },
    Add: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('CResource/AddCResource'));
    },
    Edit: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('CResource/AddCResource', { id: Grid.RowValue(sender, 'CompositeResourceId') }));
    },
    Delete: function (sender) {
        var id = Grid.RowValue(sender, 'CompositeResourceId');
        Alert.Confirm('Delete this composite resource?', function () { SoldPlan.Post(Common.MakeUrl('CResource/DeleteCResource'), { id: id }, Grid.DeleteRow); }, 'del');
    },
    // Posts the form's fields, the primary resource (quantity 1) and each ticked resource with its quantity as Resources[i].
    Save: function (button) {
        var $form = $(button).closest('form'), data = $form.serializeArray().filter(function (f) { return f.name != 'ResourceId' && f.name != 'Qty'; }), i = 0;
        var add = function (id, qty) {
            data.push({ name: 'Resources[' + i + '].ResourceId', value: id }, { name: 'Resources[' + i + '].Quantity', value: qty });
            i++;
        };
        var primary = $form.find('#PrimaryResource').val();
        if (primary) { add(primary, 1); }
        $form.find('.sub-res-group:visible input[name=ResourceId]:checked').each(function () {
            add(this.value, $(this).closest('tr').find('input[name=Qty]').val() || 1);
        });
        SoldPlan.Post($form.attr('action'), data, function () { Layout.CloseModelDialog(); Grid.Reload(); });
        return false;
    }
};

