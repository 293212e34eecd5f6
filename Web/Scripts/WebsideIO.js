// The file manager of a website: the operations of the rows of WebsiteIO/FoldersRight. The listing stands in a
// container whose data-url names it (WebsiteIO/FoldersRight?websiteId=..&path=..): the website and folder come from there.
var WebsideIO = {
    Pane: function () {
        return $('#folderright').closest('[data-url]');
    },
    Query: function (data) {
        var url = WebsideIO.Pane().attr('data-url') || '', arg = function (n) {
            var m = new RegExp('[?&]' + n + '=([^&]*)', 'i').exec(url);
            return m ? decodeURIComponent(m[1].replace(/\+/g, ' ')) : '';
        };
        return $.extend({ websiteId: arg('websiteId'), path: arg('path') || '/' }, data);
    },
    Name: function (sender) {
        return String($(sender).closest('tr').data('name'));
    },
    // The row's item (single), else the checked rows' items.
    Names: function (sender, single) {
        return single ? [WebsideIO.Name(sender)] : $('#folderright .content-body input:checkbox:checked').map(function () { return this.value; }).get();
    },
    // Posts to WebsiteIO/action (data: an object, or a form's serialized fields), shows the answer, reloads the listing
    // (with keep, only when saved: a refused name stays in its box).
    Post: function (action, data, keep) {
        Layout.Loading(true);
        $.post(Common.MakeUrl('WebsiteIO/' + action), typeof data === 'string' ? data : $.param(WebsideIO.Query(data), true), function (answer) {
            Layout.Loading(false);
            Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
            if (answer.IsSuccess) { Layout.CloseModelDialog(); }
            if (answer.IsSuccess || !keep) { WebsideIO.ReloadRightPan(); }
        });
    },
    ReloadRightPan: function () {
        Layout.RefreshWidget(WebsideIO.Pane());
    },
    // The toolbar's New Folder and New File: the listing's row for the name (Enter saves it, Escape drops it).
    NewItem: function (objectType) {
        $('#New' + objectType + 'Template').clone().removeAttr('id').removeClass('hidden').prependTo('#folderright .content-body').find('.file-op-text').focus();
    },
    // The toolbar's Upload: the upload form of the listed folder in its own window, which reloads the listing when done.
    Upload: function () {
        window.open(Common.MakeUrl('WebsiteIO/Upload', WebsideIO.Query()), 'WebsiteIOUpload', 'width=700,height=600');
    },
    PreRename: function (span) {
        var $s = $(span);
        if ($s.find('input').length) { return; }
        var name = $s.closest('tr').data('name');
        $('<input type="text" class="file-op-text" data-op="rename" />').data('old', name).val(name).appendTo($s.empty()).focus();
    },
    Download: function (sender) {
        location.href = Common.MakeUrl('WebsiteIO/Download', WebsideIO.Query({ name: WebsideIO.Name(sender) }));
    },
    Edit: function (sender, code) {
        Layout.ModelDialog(Common.MakeUrl('WebsiteIO/EditFile', WebsideIO.Query({ name: WebsideIO.Name(sender), code: !!code })), WebsideIO.Name(sender));
    },
    CodeEdit: function (sender) {
        WebsideIO.Edit(sender, true);
    },
    SaveFile: function (sender) {
        WebsideIO.Post('SaveFile', $(sender).closest('form').serialize());
    },
    Unzip: function (sender) {
        WebsideIO.Post('Unzip', { name: WebsideIO.Name(sender) });
    },
    // op: COPY or CUT; the target folder is asked for.
    PreCopy: function (sender, mode, op) {
        var names = WebsideIO.Names(sender, mode === 'SINGLE'), target = names.length ? window.prompt(op === 'CUT' ? 'Move to folder' : 'Copy to folder', WebsideIO.Query().path) : null;
        if (target) { WebsideIO.Post('CopyMove', { names: names, target: target, cut: op === 'CUT' }); }
    },
    Zip: function (sender, single) {
        WebsideIO.Post('Zip', { names: WebsideIO.Names(sender, single == 1) });
    },
    Delete: function (sender) {
        var name = WebsideIO.Name(sender);
        Alert.Confirm('Delete "' + name + '"?', function () { WebsideIO.Post('Delete', { names: [name] }); }, 'del');
    },
    AclPermissions: function (sender) {
        var q = WebsideIO.Query();
        Websites.ACLPermssions(sender, q.websiteId, encodeURI(q.path.replace(/\/$/, '') + '/' + WebsideIO.Name(sender)));
    }
};

// Enter in a name box of the listing (rename, or the new folder/file rows) saves it; Escape drops it.
$(document).on('keyup', '#folderright .file-op-text', function (e) {
    var op = $(this).data('op'), name = $.trim(this.value);
    if (e.which === 27) { WebsideIO.ReloadRightPan(); }
    if (e.which !== 13) { return; }
    if (op === 'rename') { WebsideIO.Post('Rename', { name: $(this).data('old'), newName: name }, true); }
    else { WebsideIO.Post('NewItem', { name: name, objectType: op === 'newfolder' ? 'Folder' : 'File' }, true); }
});
// The upload window's "file" boxes (written as text boxes) choose files.
$(function () { $('form#UpoadWebsiteFilesForm input.file').prop('type', 'file'); });
