// Shared form helpers the views call.
var Common = {
    // "Ctrl/Action?x=1" -> "/Ctrl/Action?x=1" (the panel runs at the site root)
    MakeUrl: function (path, query) {
        var url = '/' + String(path || '').replace(/^\/+/, '');
        if (query) { url += (url.indexOf('?') < 0 ? '?' : '&') + $.param(query); }
        return url;
    },

    // Country/state block of a form: 1 shows the free-text state ("Other"), 0 the state list ("Existing").
    ToggleState: function (formId, other, prefix) {
        var $f = $('#' + formId), p = prefix || '';
        $f.find('#existingSpan').toggle(!other);
        $f.find('#otherSpan').toggle(!!other);
        $f.find('#' + p + 'IsExisting, #IsExisting').first().val(other ? 0 : 1);
        $f.find('#' + p + 'NewState, #NewState').first().prop('disabled', !other);
    },

    // Fills the state list from the chosen country; onLoad selects the state saved in hiddenState.
    GetStates: function (formId, onLoad, stateId, prefix) {
        var $f = $('#' + formId), p = prefix || '';
        var $state = $f.find('#' + p + 'ExistingState, #ExistingState').first();
        var saved = stateId || (onLoad ? $f.find('#' + p + 'hiddenState, #hiddenState').first().val() : '');
        var country = $f.find('#' + p + 'Country, #Country').first().val();
        $.getJSON(Common.MakeUrl('Setting/GetStates'), { country: country }).done(function (list) {
            var found = false;
            $state.empty();
            $.each(list || [], function (i, s) {
                $('<option>').val(s.Value).text(s.Text).appendTo($state);
                found = found || s.Value == saved || s.Text == saved;
            });
            if (found) { $state.find('option').filter(function () { return this.value == saved || $(this).text() == saved; }).prop('selected', true); }
            var other = !$state.children().length || (!!saved && !found);
            if (other && saved) { $f.find('#' + p + 'NewState, #NewState').first().val(saved); }
            Common.ToggleState(formId, other ? 1 : 0, prefix);
        });
    },

    GeneratePassword: function (formId, passwordId, confirmId) {
        var chars = 'ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz23456789!@#$%*', pw = '';
        var rnd = new Uint32Array(12);
        window.crypto.getRandomValues(rnd);
        for (var i = 0; i < rnd.length; i++) { pw += chars.charAt(rnd[i] % chars.length); }
        pw = pw.substr(0, 8) + 'Aa1!'.split('').sort(function () { return 0.5 - Math.random(); }).join('') + pw.substr(8);
        var $scope = formId ? $('#' + formId) : $(document);
        $scope.find('#' + (passwordId || 'Password') + ', #' + (confirmId || 'ConfirmPassword')).val(pw).attr('type', 'text');
    },

    CheckPasswordStrength: function (formId, passwordId) {
        var $scope = formId ? $('#' + formId) : $(document);
        var pw = $scope.find('#' + (passwordId || 'Password')).val() || '', score = 0;
        if (pw.length >= 8) { score++; }
        if (/[a-z]/.test(pw) && /[A-Z]/.test(pw)) { score++; }
        if (/\d/.test(pw)) { score++; }
        if (/[^A-Za-z0-9]/.test(pw)) { score++; }
        var names = ['Very weak', 'Weak', 'Medium', 'Strong', 'Very strong'];
        var colors = ['#d9534f', '#f0ad4e', '#f0ad4e', '#5cb85c', '#1ab394'];
        $('#passwordDescription').text(pw ? names[score] : '');
        $('#pass').css({ width: (pw ? (score + 1) * 20 : 0) + '%', backgroundColor: colors[score] });
    },

    // Shows a popover on sender with the partial at path (a change-password form). Without the fade
    // animation 'destroy' ends at once, so the popover made again on the same element is a new one.
    ChangePopoverPassword: function (sender, title, path) {
        $.get(Common.MakeUrl(path)).done(function (html) {
            $(sender).popover('destroy').popover({
                html: true, placement: 'bottom', container: 'body', animation: false,
                title: title + '<a class="close" href="#">&times;</a>', content: html
            }).popover('show');
        });
    },

    ChangeMbxPassword: function (sender, title, path, mailboxId, mailServerType, resetOnNextLogon, provider) {
        Common.ChangePopoverPassword(sender, title, path + '?' + $.param({
            mailboxId: mailboxId, mailServerType: mailServerType, resetPasswordOnNextLogon: resetOnNextLogon, provider: provider
        }));
    },

    // The markup of .contentClass without its .removeClass parts and its scripts (the copy runs where jQuery is not).
    ContentHtml: function (contentClass, removeClass) {
        var $c = $('.' + contentClass).first().clone();
        $c.find('.' + removeClass + ', script').remove();
        return $c.html();
    },

    // Prints the content (the browser saves it as PDF).
    GeneratePDF: function (title, contentClass, removeClass) {
        var w = window.open('', '_blank');
        w.document.write('<html><head><title>' + $('<div>').text(title).html() + '</title>' +
            $('link[rel=stylesheet]').map(function () { return this.outerHTML; }).get().join('') +
            '</head><body>' + Common.ContentHtml(contentClass, removeClass) + '</body></html>');
        w.document.close();
        w.focus();
        w.print();
    },

    SendEmail: function (contentClass, removeClass, subject, body, userId) {
        Layout.Loading(true);
        $.post(Common.MakeUrl('Invoice/SendEmail'), {
            Subject: subject, Body: body, UserId: userId, Content: Common.ContentHtml(contentClass, removeClass)
        }).done(function (data) {
            $('.popover').popover('hide');
            Layout.ShowMainStatusMsg(data.Status, data.ErrorDescription);
        }).fail(function (xhr) {
            Layout.ShowMainStatusMsg(0, xhr.statusText);
        }).always(function () { Layout.Loading(false); });
    },
    // A dialog's form that names no success handler: an answer that saved(answer) accepts closes the dialog and reloads the grid (container(): the screen's grid).
    // The form is looked for when it is sent: an answer that its update target takes in removes it.
    CloseDialogOnSave: function (forms, saved, container) {
        var sent;
        $(document).ajaxSend(function (e, xhr, settings) {
            var $form = $(forms);
            if ($form.length && settings.url === $form[0].action) { sent = xhr; }
        }).ajaxSuccess(function (e, xhr) {
            if (xhr === sent && xhr.responseJSON && saved(xhr.responseJSON)) { Layout.CloseModelDialog(); Grid.Reload(container && container()); }
        });
    }
};
