// The head's notification dropdown: reads Notification/QuickView again each time it opens.
var Notification = {
    ReloadNotification: function (el) {
        var $box = $(el).closest('li').find('.notificationparent');
        $box.html('<i class="fa fa-spinner fa-spin"></i>');
        $.get(Common.MakeUrl('Notification/QuickView')).done(function (html) {
            $box.html(html);
        });
    }
};
