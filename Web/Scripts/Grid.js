// The shared grid (Views/Shared/Grid.cshtml): re-requests the grid partial with the search, sort and
// paging parameters (CurrentPage, PageSize, SortBy, SortOrder and the search form fields) and puts the
// answer in the grid's .GridContainer.
var Grid = {
    Tapped: false,

    Container: function (el) {
        var $c = el ? $(el).closest('.GridContainer') : $();
        // A grid outside a grid container (a dashboard's box or tab) is held by the parent of its own parts.
        $c = $c.length ? $c : $(el).closest('#gt, .RecsPerPage').parent();
        $c = $c.length ? $c : $('.GridContainer').first();
        // A dialog's answer on a screen without a grid container (a dashboard's tab) reloads the list of the row it was opened from.
        if (!$c.length && !el && $(Grid.Row).is(':visible')) { return Grid.Container(Grid.Row); }
        // A list asked for directly stands in the main layout's content, without a grid container; a screen of several
        // lists (a dashboard's tabs) has no one list to read again.
        return $c.length ? $c : $('#MainContent #HdnGridDiv').length === 1 ? $('#MainContent') : $();
    },

    // The value the row of sender (the row itself or an element in it) carries as data-<name>.
    RowValue: function (sender, name) {
        var $tr = $(sender).closest('tr'), key = 'data-' + name.toLowerCase();
        return $tr.add($tr.find('*')).filter(function () { return this.hasAttribute && this.hasAttribute(key); }).first().attr(key);
    },

    // url with the given parameters set (replacing ones of the same name).
    Url: function (url, params) {
        var parts = String(url || '').split('?'), map = {}, keys = [];
        $.each((parts[1] || '').split('&'), function (i, kv) {
            if (!kv) { return; }
            var k = decodeURIComponent(kv.split('=')[0]);
            if (!(k in map)) { keys.push(k); }
            map[k] = kv.substr(kv.indexOf('=') + 1 || kv.length);
        });
        $.each(params, function (i, p) {
            if (!(p.name in map)) { keys.push(p.name); }
            map[p.name] = encodeURIComponent(p.value);
        });
        return parts[0] + '?' + $.map(keys, function (k) { return encodeURIComponent(k) + '=' + map[k]; }).join('&');
    },

    SearchParams: function () {
        return $('#SimpleSearchOnclick :input[name], form.adv-search :input[name]').serializeArray();
    },

    // The URL a grid's rows come from: once Grid.Load has read it, the URL it read (with its search and sort); before,
    // the data-url of the element holding it where it has one (a dashboard's tab, which shows a user's list through
    // the list view of all), else the grid's data-uri.
    Uri: function ($d) {
        return ($d.attr('data-read') ? null : $d.parent().parent('[data-url]').attr('data-url')) || $d.attr('data-uri');
    },

    // A new read of the grid starts again from page 1; its URL (with the search and sort it asked for) stays
    // in #HdnGridDiv's data-uri for the pages that scrolling loads.
    Load: function ($c, url, params) {
        url = url || Grid.Uri($c.find('#HdnGridDiv')) || $c.data('gridurl');
        if (!url || url === '?') { return; }
        url = Grid.Url(url, Grid.SearchParams().concat([{ name: 'CurrentPage', value: 1 }], params || []));
        $c.data('gridurl', url);
        Layout.Loading(true);
        $.get(url).done(function (html) {
            $c.html(html);
            $c.find('#HdnGridDiv').attr({ 'data-uri': url, 'data-read': 1 });
        }).fail(function (xhr) {
            Layout.ShowMainStatusMsg(0, xhr.statusText);
        }).always(function () { Layout.Loading(false); });
    },

    // A grid whose end is in view and that shows fewer rows than it has gets its next page's rows below the
    // loaded ones (the list's answer past page 1 is its rows, or a whole grid whose rows are taken).
    More: function () {
        $('div#HdnGridDiv').filter(':visible').each(function () {
            var $d = $(this), loaded = +$d.attr('data-alreadyloaded'), total = +$d.attr('data-totalrec'), page = +$d.attr('data-currentpage') + 1, uri = Grid.Uri($d);
            if ($d.attr('data-inprogress') == 1 || loaded >= total || (uri || '?') === '?' || this.getBoundingClientRect().top > window.innerHeight + 20) { return; }
            $d.attr('data-inprogress', 1);
            $.get(Grid.Url(uri, [{ name: 'CurrentPage', value: page }])).done(function (html) {
                var $html = $($.parseHTML(html)), $body = $html.find('tbody.MainBody');
                $d.siblings('table').children('tbody.MainBody').append($body.length ? $body.children() : $html.filter('tr'));
                loaded = Math.min(loaded + +$d.attr('data-recperpage'), total);
                $d.attr({ 'data-currentpage': page, 'data-alreadyloaded': loaded });
                $d.parent().siblings('.RecsPerPage').find('[id=SpanRecLoaded]').text(loaded);
                $d.siblings('#backtotop').show();
            }).fail(function (xhr) {
                Layout.ShowMainStatusMsg(0, xhr.statusText);
            }).always(function () { $d.attr('data-inprogress', 0); });
        });
    },

    Reload: function (el) {
        Grid.Load(Grid.Container(el));
    },

    Search: function (btn, url) {
        Grid.Load(Grid.Container(url ? null : btn), url);
    },

    // A search box that the view filters in the browser (data-isclientside) is searched with the view's own filter
    // (its keyup), not read again from the server; true where there is one.
    ClientSearch: function ($input) {
        return $input.filter('[data-isclientside=true]').trigger('keyup').length > 0;
    },

    ApplyAdvanceSearch: function () {
        Grid.Search($('#AdvSearchSubmitButton'));
    },

    SortBy: function (select) {
        Grid.Load(Grid.Container(select), $(select).find('option:selected').attr('data-url'));
    },

    SortOrder: function (order) {
        Grid.Load(Grid.Container(window.event && window.event.target), null, [{ name: 'SortOrder', value: order }]);
    },

    RecordPerPage: function (select) {
        Grid.Load(Grid.Container(select), null, [{ name: 'PageSize', value: $(select).val() }]);
    },

    // Runs the row's double-click code on a double tap.
    RegisterDblTouch: function (code) {
        if (Grid.Tapped) {
            Grid.Tapped = false;
            new Function(code)();
            return;
        }
        Grid.Tapped = true;
        setTimeout(function () { Grid.Tapped = false; }, 300);
    },

    // After a change to the selected row (status, delete, new details) the grid is read again.
    SetRowStatus: function (status) {
        Grid.Reload($('tr.trow.active-hc'));
    },

    DeleteRow: function () {
        var $row = $('.GridContainer tr.trow.active-hc');
        if ($row.length) { $row.remove(); } else { Grid.Reload(); }
    },

    AddRow: function (recordId) {
        Grid.Reload($('tr.trow.active-hc'));
    },

    ListStats: function (show) {
        if (show == 1 && typeof window.RefreshStats === 'function') { window.RefreshStats(); }
    }
};

// All data-* values of a grid row (keys in lower case, without "data-").
$.fn.GetGridSelectedRec = function () {
    var rec = {};
    this.closest('tr').find('*').addBack().each(function () {
        $.each(this.attributes, function (i, a) {
            if (a.name.indexOf('data-') === 0 && !(a.name.substr(5) in rec)) { rec[a.name.substr(5)] = a.value; }
        });
    });
    return rec;
};

// Scrolling (the page or a box within it), a new size of the window, any answer that may have put a grid on the
// page or a dialog or tab shown brings the next rows of a grid whose end is in view; rows read again are filtered
// again by a search box that the view filters in the browser.
window.addEventListener('scroll', function () { Grid.More(); }, true);
$(window).on('resize', function () { Grid.More(); });
$(document).ajaxComplete(function () { Grid.More(); Grid.ClientSearch($('#SimpleSearchOnclick :input')); }).on('shown.bs.modal shown.bs.tab', function () { Grid.More(); });

$(document).on('click', 'tr.trow', function () {
    if (!$(this).closest('.modal').length) { Grid.Row = this; }
}).on('click', '.GridContainer tr.trow', function () {
    $(this).addClass('active-hc').siblings('tr.trow').removeClass('active-hc');
}).on('click', '#SearchSubmit', function () {
    if (!Grid.ClientSearch($('#SimpleSearchOnclick :input'))) { Grid.Search(this); }
}).on('keydown', '#SimpleSearchOnclick input, form.adv-search input', function (e) {
    if (e.which === 13) { e.preventDefault(); if (!Grid.ClientSearch($(this))) { Grid.Search(this); } }
}).on('keyup', '[data-isclientside=true]', function () {
    // The view's own filter (its onkeyup, run before) hid the rows that don't match: a grid left with none shows its no-record message.
    $('#gt').each(function () {
        var $rows = $(this).find('tbody.MainBody > tr.trow');
        $(this).find('tr.norecord').remove();
        if ($rows.length && !$rows.filter(':visible').length) {
            $('<tr class="norecord"><td></td></tr>').appendTo($(this).find('tbody.MainBody')).children().attr('colspan', $(this).find('thead th').length).text($(this).attr('data-norecord'));
        }
    });
});
