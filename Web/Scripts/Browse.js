// The Browse and OUBrowse editor templates: the button opens the list its url answers (a folder of a server, an OU of the
// directory) in a popup of its own, above the dialog whose form holds the box; the chosen entry goes into the read-only box before the button.
var FolderManager = {
    Target: null,
    OpenPopUp: function (sender, url, query) {
        FolderManager.Target = $(sender).prevAll('input').first();
        var $p = $('#BrowsePopup');
        if (!$p.length) {
            $p = $('<div id="BrowsePopup" class="modal fade" tabindex="-1" role="dialog"><div class="modal-dialog"><div class="modal-content">' +
                '<div class="modal-header"><button type="button" class="close" data-dismiss="modal">&times;</button><h4 class="modal-title"></h4></div>' +
                '<div class="modal-body"></div></div></div></div>').appendTo('body');
        }
        $p.find('.modal-title').text($(sender).text());
        // $.get, not .load: .load takes what follows a space in the url (the OU template puts one before its query) as a selector.
        $.get(url + $.trim(query || '')).done(function (html) { $p.find('.modal-body').html(html); $p.modal('show'); });
    },
    Select: function (value) {
        FolderManager.Target.val(value).trigger('change');
        $('#BrowsePopup').modal('hide');
    }
};
var OUManager = FolderManager;
