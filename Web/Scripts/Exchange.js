// Helpers the Exchange screens' scripts share: a grid row's value and the shape of an action's answer.
var Exchange = {
    // The value of a grid row's data column (DataCols), looked up on the button, its row or an element in it.
    RowValue: function (el, name) {
        var attr = 'data-' + name.toLowerCase();
        var holder = $(el).closest('[' + attr + ']');
        if (!holder.length) holder = $(el).closest('tr').find('[' + attr + ']').first();
        return holder.attr(attr);
    },
    // Posts to an action answering { ErrorDescription }, then calls done() when it succeeded.
    Post: function (url, data, done) {
        $.post(url, data, function (answer) {
            if (answer && answer.ErrorDescription) {
                alert(answer.ErrorDescription);
            } else if (done) {
                done(answer);
            }
        });
    },
    // Shows the form an action answers before the container; its submit posts it and calls done().
    Form: function (url, data, container, done) {
        $.get(url, data, function (html) {
            var form = $(html).filter('form').add($(html).find('form')).first();
            $('#' + form.attr('id')).remove();
            $(container).before(form);
            form.submit(function () {
                Exchange.Post(this.action, $(this).serialize(), function (answer) {
                    form.remove();
                    if (done) done(answer);
                });
                return false;
            });
        });
    },
    // Opens what an action answers in the layout's dialog.
    Dialog: function (url, data) {
        Layout.ModelDialog(url + '?' + $.param(data || {}));
    },
    // Lists the users an action answers ([{ DisplayName, EmailAddress }]) under the button; the chosen ones join the list.
    PickRecipients: function (btn, url, data, list, added) {
        $.get(url, data, function (users) {
            var picker = $('<div class="mbx-users"><select multiple class="form-control"></select><button type="button" class="btn btn-xs btn-primary">+</button></div>');
            $.each(users, function (i, u) { picker.find('select').append($('<option/>').val(u.EmailAddress).text(u.DisplayName + ' (' + u.EmailAddress + ')')); });
            $(btn).siblings('.mbx-users').remove();
            $(btn).after(picker);
            picker.find('button').click(function () {
                picker.find('option:selected').each(function () {
                    var li = $('<li class="control-item iterator"><p></p><span class="item-cross">&times;</span><input type="hidden" name="RecipientsAddresses" /></li>');
                    li.find('p').text($(this).text());
                    li.find('input').val(this.value);
                    $(list).append(li);
                });
                picker.remove();
                if (added) added(list);
            });
        });
    },
    // Reloads a grid container from the url its grid posts back to.
    Reload: function (container, url) {
        $.get(url, function (html) { $(container).html(html); });
    }
};
$(document).on('click', '.control-item .item-cross', function () { $(this).closest('li').remove(); });
