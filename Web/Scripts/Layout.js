// Page-wide helpers the views call: busy overlay, status messages, modal dialog, widgets, search box.
var Layout = {
    VmProgressTimers: [],

    Loading: function (show) {
        var $o = $('#LayoutLoading');
        if (!$o.length) { $o = $('<div id="LayoutLoading" class="layout-loading"><i class="fa fa-spinner fa-spin"></i></div>').appendTo('body'); }
        $o.toggle(!!show);
    },

    // status: 1 (or true) success, anything else error
    ShowMainStatusMsg: function (status, msg) {
        var $m = $('#MainStatusMsg');
        if (!$m.length) { $m = $('<div id="MainStatusMsg" class="alert status-msg"></div>').prependTo('body'); }
        var ok = status == 1 || status === true || status === 'True';
        // A success with nothing to say (e.g. after a refusal that its answer's script showed, as in Save2FASetting) leaves the bar as it is.
        if (ok && !msg) { return; }
        $m.removeClass('alert-success alert-danger').addClass(ok ? 'alert-success' : 'alert-danger')
          .text(msg == null ? '' : msg).finish().show().delay(ok ? 5000 : 10000).fadeOut();
    },

    ShowPopupStatusMsg: function (msg, isSuccess) {
        // An empty answer (a save that has nothing to say, e.g. a removed row) shows no box.
        if (!msg) { Layout.HidePopupStatusMsg(); return; }
        var $body = $('.modal.in .modal-body').first();
        if (!$body.length) { Layout.ShowMainStatusMsg(isSuccess ? 1 : 0, msg); return; }
        var $m = $body.find('.popup-status-msg');
        if (!$m.length) { $m = $('<div class="alert popup-status-msg"></div>').prependTo($body); }
        $m.removeClass('alert-success alert-danger').addClass(isSuccess ? 'alert-success' : 'alert-danger').text(msg).show();
    },

    HidePopupStatusMsg: function () {
        $('.popup-status-msg').hide();
    },

    // id: a dialog of its own (opened above the one open), for a dialog opened from a dialog's form.
    ModelDialog: function (url, title, id) {
        var $d = $('#' + (id || 'LayoutModal'));
        if (!$d.length) {
            $d = $('<div id="' + (id || 'LayoutModal') + '" class="modal fade" tabindex="-1" role="dialog"><div class="modal-dialog modal-lg"><div class="modal-content">' +
                '<div class="modal-header"><button type="button" class="close" data-dismiss="modal">&times;</button><h4 class="modal-title"></h4></div>' +
                '<div class="modal-body"></div></div></div></div>').appendTo('body');
        }
        $d.find('.modal-title').text(title || '');
        Layout.Loading(true);
        $.get(url).done(function (html) {
            $d.find('.modal-body').html(html);
            // A list the dialog shows keeps what the dialog asked it for (e.g. the plan of its sold plans) in its reloads and pages.
            $d.find('div#HdnGridDiv').attr('data-uri', function (i, uri) {
                return url.indexOf('?') > 0 && uri && uri.split('?')[0] === url.split('?')[0] ? uri + '&' + url.split('?')[1] : uri;
            });
            $d.modal('show');
        }).fail(function (xhr) {
            Layout.ShowMainStatusMsg(0, xhr.statusText);
        }).always(function () { Layout.Loading(false); });
    },

    // The dialog on top (the last one opened) closes.
    CloseModelDialog: function () {
        $('.modal.in').last().modal('hide');
    },

    // With a target: put the answer of url into it. Without: open url as the page.
    LoadContent: function (url, target) {
        if (!target) { window.location.href = url; return; }
        Layout.Loading(true);
        $(target).load(url, function () { Layout.Loading(false); });
    },

    // Reloads the nearest element (itself or an ancestor) that names its source in data-url.
    RefreshWidget: function (el, showLoading) {
        var $w = $(el).closest('[data-url]');
        if (!$w.length) { return; }
        if (showLoading) { $w.html('<div class="laoding-small"><i class="fa fa-spinner fa-spin"></i></div>'); }
        $.get($w.attr('data-url')).done(function (html) { $w.html(html); });
    },

    RefreshHeadMenu: function () {
        $('#LayoutHead').load(Common.MakeUrl('Home/Head'));
    },

    RefreshSideMenu: function () {
        $('#LayoutSideMenu').load(Common.MakeUrl('Home/SideMenu'));
    },

    // mode 1: hide the advanced search, 2: show it, none: toggle it.
    ShowHideAdvSearch: function (el, mode) {
        var $adv = $('#AdvSearch');
        if (!$adv.find('form.adv-search').length) { return; }
        var show = mode === 2 ? true : mode === 1 ? false : $adv.hasClass('hide');
        $adv.toggleClass('hide', !show);
    },

    Showibox: function (el) {
        $(el).addClass('active');
    },

    ShowAdvanceSearch: function (el) {
        Layout.ShowHideAdvSearch(el, 2);
    },

    // Empties what the user can type; the screen's own hidden scope (an organization, a user) stays.
    ResetSearch: function (el) {
        $('form.adv-search').each(function () { this.reset(); });
        $('#SimpleSearchOnclick :input:not([type=hidden])').val('');
        Grid.Search(el);
    },

    BindDatePicker: function () {
        $('input.datepicker, .input-group.date, .date-container').not('.dp-bound, .input-group.date .datepicker').addClass('dp-bound')
            .datepicker({ autoclose: true, todayHighlight: true, isInline: false });
    },

    BindSelect2: function (selector) {
        $(selector).select2({ width: '100%' });
    },

    BindSelect2ForPartialView: function (selector) {
        $(selector).select2({ width: '100%', dropdownParent: $(selector).closest('.modal').length ? $(selector).closest('.modal') : $(document.body) });
    },

    MakeUrl: function (path) {
        return Common.MakeUrl(path);
    },

    // Encodes a query string so that it can travel as one value.
    HashQueryStr: function (query) {
        return encodeURIComponent(query);
    },

    // Lets only digits and dots into inputs marked ip-mask.
    ApplyIpMask: function () {
        $('input.ip-mask, input.ipmask').off('.ipmask').on('input.ipmask', function () {
            this.value = this.value.replace(/[^0-9.]/g, '');
        });
    },

    // Polls the progress of a queued task of a row; returns the timer id (kept in VmProgressTimers).
    StatusBar: function (sender, recordId, module, progress, isCloud) {
        var timer = setTimeout(function () {
            $.getJSON(Common.MakeUrl('Home/TaskProgress'), { recordId: recordId, module: module, isCloud: isCloud }).done(function (data) {
                var pct = data && data.Progress ? data.Progress : 0;
                if (progress && progress.update) { progress.update(pct); }
                $('.progress-text .label', sender).text(data && data.Status ? data.Status : pct + '%');
                if (pct < 100) { Layout.VmProgressTimers.push(Layout.StatusBar(sender, recordId, module, progress, isCloud)); }
            });
        }, 5000);
        return timer;
    }
};

// A link marked popup-dialog opens its address in the dialog, titled with its text; one with an onclick of its own keeps that.
$(document).on('click', 'a.popup-dialog[href]:not([onclick])', function (e) {
    e.preventDefault();
    Layout.ModelDialog(this.href, $.trim($(this).text()));
});
// Their dialogs' forms (Display Settings, Mail Settings' advanced setting) close on a saved answer, which the page's status shows.
Common.CloseDialogOnSave('form#displaysettings, #mailsettingusers form', function (answer) { return answer.ErrorCode === 0; });
// A dialog closed above another leaves the other scrolling (Bootstrap takes modal-open off the page at any dialog's close).
$(document).on('hidden.bs.modal', '.modal', function () { $('body').toggleClass('modal-open', $('.modal.in').length > 0); });
// Sections marked ibox-content-async load their content from their data-url, also inside loaded content.
Layout.LoadAsyncContent = function (root) {
    $('.ibox-content-async[data-url]', root).each(function () {
        var $section = $(this);
        $section.load($section.attr('data-url'), function () { Layout.LoadAsyncContent($section); });
    });
};
$(function () { Layout.LoadAsyncContent(document); });
// A tab of the dashboards' tabs-async boxes loads its pane's widget from its data-url the first time the tab is shown.
$(document).on('shown.bs.tab', '.tabs-async a[data-toggle="tab"]', function () {
    $($(this).attr('href')).find('.dashboard-widget[data-url]').filter(function () { return !$.trim($(this).html()); }).each(function () { Layout.RefreshWidget(this); });
});

// The usage widgets send their own-site ajax as crossDomain, which jQuery sends without X-Requested-With: mark it as a script's request.
$.ajaxPrefilter(function (s, o, xhr) { if (s.crossDomain && new URL(s.url, location.href).origin === location.origin) { xhr.setRequestHeader('X-Requested-With', 'XMLHttpRequest'); } });
// Enable/Disable on jQuery sets: the views call $(...).Enable() and $(...).Disable().
$.fn.Enable = function () { return this.prop('disabled', false).removeClass('disabled'); };
$.fn.Disable = function () { return this.prop('disabled', true).addClass('disabled'); };
// The answer (ErrorDescription) to a form posted by ajax that has no handler or target on the page is shown as the status;
// an HTML answer to a form whose named target (the element the view expects around the form) is missing takes the form's place.
$(document).ajaxSuccess(function (e, xhr, settings) {
    var r = xhr.responseJSON;
    var own = $('form[data-ajax=true]').filter(function () { return this.action === settings.url && !$(this).attr('data-ajax-success') && !$($(this).attr('data-ajax-update') || []).length; });
    if (own.length && r && r.ErrorDescription) { Layout.ShowMainStatusMsg(r.IsSuccess === false || r.ErrorCode > 0 ? 0 : 1, r.ErrorDescription); }
    if (own.length && !r && own.attr('data-ajax-update') && /html/.test(xhr.getResponseHeader('Content-Type'))) { own.first().replaceWith(xhr.responseText); }
});
// The views' popovers carry forms (inputs, selects, buttons), which Bootstrap's sanitizer would strip.
if ($.fn.popover) { $.fn.popover.Constructor.DEFAULTS.sanitize = false; }
// An empty maxlength (maxlength="") sets no limit, as in the jQuery Validate the views were written for; the current one reads it as 0.
if ($.validator) {
    var normalizeAttributeRule = $.validator.normalizeAttributeRule;
    $.validator.normalizeAttributeRule = function (rules, type, method, value) { if (value !== '') { normalizeAttributeRule.apply(this, arguments); } };
}
