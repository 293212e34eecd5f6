// The trigger screens' buttons and the add/edit form's entity-dependent lists.
var Triggers = {
    EntityData: function (done) {
        $.getJSON(Common.MakeUrl("Trigger/GetTriggerTags?triggerEntityId=" + $('#addtrigger #TriggerEntityId').val()), done);
    },
    LoadTriggerActions: function () {
        Triggers.EntityData(function (data) {
            var select = $('#addtrigger #TriggerAt').empty();
            $.each(data.Actions, function (i, a) { select.append($('<option/>').val(a).text(a)); });
            select.val($('#addtrigger #triggerat').val());
        });
    },
    AddFields: function () {
        Triggers.EntityData(function (data) {
            var select = $('#addtrigger #TriggerTag').empty();
            $.each(data.Tags.concat(['Other']), function (i, t) { select.append($('<option/>').val(t).text(t)); });
        });
    },
    AddTag: function (sender) {
        var tag = $('#TriggerTag').val() == 'Other' ? $('#addNewTag').val() : $('#TriggerTag').val();
        if (!tag || $('#taglist input[name="SelectedTags[]"][value="' + tag + '"]').length) return;
        var row = $('#tagtemplate').clone().removeClass('hidden').attr('id', tag);
        row.html(row.html().replace('__TAGNAME', $('<span/>').text(tag).html()));
        $('#taglist').append(row).append($('<input type="hidden" name="SelectedTags[]"/>').val(tag));
    },
    EditTrigger: function (sender) {
        Layout.ModelDialog(Common.MakeUrl("Trigger/AddTrigger?triggerId=" + Grid.RowValue(sender, "TriggerId")), "Trigger");
    },
    EnableDisableTrigger: function (sender) {
        Triggers.Post("Trigger/EnableDisableTrigger", sender);
    },
    DeleteTrigger: function (sender) {
        Triggers.Post("Trigger/DeleteTrigger", sender);
    },
    Post: function (url, sender) {
        Layout.Loading(true);
        $.post(Common.MakeUrl(url), { triggerId: Grid.RowValue(sender, "TriggerId") }, function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            if (answer.ErrorCode == 0) location.reload();
        });
    }
};
$(document).on('click', '#taglist .delLink', function () {
    var tr = $(this).closest('tr');
    $('#taglist input[name="SelectedTags[]"]').filter(function () { return this.value == tr.attr('id'); }).remove();
    tr.remove();
});
$(document).on('click', '#taglist .move', function () {
    var tr = $(this).closest('tr');
    if ($(this).hasClass('up')) tr.prev('tr').before(tr); else tr.next('tr:not(#tagtemplate)').after(tr);
});
// The add/edit form names no success handler.
Common.CloseDialogOnSave('form#addtrigger', function (answer) { return answer.ErrorCode === 0; });
