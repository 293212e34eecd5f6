// The MultiOption picker (Views/Shared/MultiOption): lists under the picker's button the items that its ControllerAction
// answers ([{ Id, Name }], asked with the fields of the picker's form; without one, the url's own action, e.g. Setting/MultiSelectList);
// a ticked item joins the picker's list.
var MultiSelectControl = {
    OpenPopUp: function (url) {
        var q = {}, esc = function (s) { return String(s).replace(/&/g, '&amp;').replace(/"/g, '&quot;').replace(/</g, '&lt;'); };
        $.each(decodeURIComponent(url.split('?')[1] || '').split('&'), function (i, kv) { var p = kv.split('='); q[p[0]] = p.slice(1).join('='); });
        var $div = $('#div' + q.ContainerName), $list = $div.find('ul.items-parent');
        $div.find('.multi-select-picker').remove();
        var $picker = $('<div class="multi-select-picker"/>').insertAfter($div.children('button').first());
        $.getJSON(q.ControllerAction ? Common.MakeUrl(q.ControllerAction) : Common.MakeUrl(url.split('?')[0], q), $div.closest('form').serialize(), function (items) {
            $.each(items || [], function (i, item) {
                if ($list.find('li[data-id="' + esc(item.Id) + '"]').length) { return; }
                $('<label class="checkbox-inline"><input type="checkbox"/> </label>').appendTo($picker).append(document.createTextNode(item.Name))
                    .find('input').on('change', function () {
                        $list.find('li[data-id="' + esc(item.Id) + '"]').remove();
                        if (this.checked) {
                            $list.append($div.find('.item-template').html().replace(/ITEM_VALUE/g, esc(item.Id)).replace(/DISPLAY_NAME/g, esc(item.Name)).replace(/CONTAINER_NAME/g, q.ContainerName));
                        }
                    });
            });
        });
    }
};
