// The Browse and OUBrowse editor templates: the button opens the list its url answers (a folder of a server, an OU of the
// directory) in the popup; the chosen entry goes into the read-only box before the button.
var FolderManager = {
    Target: null,
    OpenPopUp: function (sender, url, query) {
        FolderManager.Target = $(sender).prevAll('input').first();
        Layout.ModelDialog(url + (query || ''), $(sender).text());
    },
    Select: function (value) {
        FolderManager.Target.val(value).trigger('change');
        Layout.CloseModelDialog();
    }
};
var OUManager = FolderManager;
