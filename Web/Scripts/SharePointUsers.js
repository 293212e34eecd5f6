// The "choose existing" picker of the SharePoint user form: lists the directory users that url answers ([{ Value, DisplayName }])
// for the site; the chosen one shows in RecipientName and posts as ExistingUserName.
var SharePointUsers = {
    GetSharePointExistingUsers: function (sender, url, siteId) {
        var $form = $(sender).closest('form');
        $form.find('select.existing-users').remove();
        $.getJSON(url + 'siteId=' + siteId, function (users) {
            var $sel = $('<select class="form-control existing-users"><option value=""></option></select>').insertAfter(sender);
            $.each(users || [], function (i, u) { $('<option/>').val(u.Value).text(u.DisplayName).appendTo($sel); });
            $sel.on('change', function () {
                if (!$form.find('input[name=ExistingUserName]').length) { $('<input type="hidden" name="ExistingUserName"/>').appendTo($form); }
                $form.find('input[name=ExistingUserName]').val($sel.val());
                $form.find('#RecipientName').val($sel.find('option:selected').text());
            });
        });
    }
};
