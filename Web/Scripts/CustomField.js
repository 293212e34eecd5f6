// The custom fields screen: add, edit and delete of a profile field.
var CustomField = {
    BindCustomFieldGrid: function (container) {
        CustomField.Container = container;
    },
    AddCustomField: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('CustomField/AddCustomField'), 'Custom Field');
    },
    EditCustomField: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('CustomField/AddCustomField', { id: Grid.RowValue(sender, 'CustomFieldId') }), 'Custom Field');
    },
    DeleteCustomField: function (sender) {
        var id = Grid.RowValue(sender, 'CustomFieldId');
        Alert.Confirm('Delete this custom field?', function () { CustomField.Post(Common.MakeUrl('CustomField/DeleteCustomField'), { id: id }); }, 'del');
    },
    Post: function (url, data) {
        Layout.Loading(true);
        $.post(url, data, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorDescription ? 0 : 1, answer.ErrorDescription || 'Done');
            if (!answer.ErrorDescription) {
                Layout.CloseModelDialog();
                Grid.Reload(CustomField.Container);
            }
        });
    }
};
// The add/edit form's Save button posts the form's fields and answers in the script's way.
$(document).on('click', '#customfieldtab #CustomFieldNext', function (e) {
    e.preventDefault();
    CustomField.Post(Common.MakeUrl('CustomField/SetCustomField'), $('#customfieldtab :input').serialize());
});
