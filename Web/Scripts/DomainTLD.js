// The TLD screens: the screen's and the grid's buttons, the price rows of the add/edit form and the registration form's periods.
var DomainTLD = {
    AddTLD: function (domainRegId) {
        Layout.ModelDialog(Common.MakeUrl('DomainTLD/AddTLD', { domainRegId: domainRegId }), '');
    },
    ImportTlds: function (domainRegId) {
        Layout.ModelDialog(Common.MakeUrl('DomainTLD/ImportTlds', { registrantId: domainRegId }), '');
    },
    // The registrar's contacts for the row's TLD; the registrar is the one whose TLDs the screen shows.
    ShowContacts: function (sender) {
        Layout.LoadContent(Common.MakeUrl('DomainRegistration/Contacts', { registrantName: $(sender).closest('[data-registrantname]').attr('data-registrantname'), tldId: Grid.RowValue(sender, 'TLDId') }));
    },
    EditTLD: function (sender) {
        Layout.ModelDialog(Common.MakeUrl('DomainTLD/AddTLD', { tldId: Grid.RowValue(sender, 'TLDId') }), '');
    },
    DeleteTLD: function (sender) {
        var id = Grid.RowValue(sender, 'TLDId');
        Alert.Confirm('Delete this TLD?', function () {
            $.post(Common.MakeUrl('DomainTLD/DeleteTLD'), { tldId: id }, function (answer) {
                Layout.ShowMainStatusMsg(answer.IsSuccess ? 1 : 0, answer.ErrorDescription);
                if (answer.IsSuccess) { Grid.Reload(sender); }
            });
        }, 'del');
    },
    // A price row: the shown price and years, and hidden fields [prefix]Price<n>/[prefix]Year<n> that the save reads.
    AddRow: function (prefix, priceId, yearsId, counterId, tbody, rowId, removeFn, emptyId) {
        var f = $('form#addtld'), price = f.find('#' + priceId).val(), $years = f.find('#' + yearsId), year = $years.val();
        if (!year || !(parseFloat(price) >= 0)) { return; }
        var n = parseInt(f.find('#' + counterId).val() || '0', 10);
        var tr = $('<tr/>').attr('id', rowId + year);
        $('<td/>').text(f.find('#currencySymbol').val() + price)
            .append($('<input type="hidden"/>').attr('name', prefix + 'Price' + n).val(price))
            .append($('<input type="hidden"/>').attr('name', prefix + 'Year' + n).val(year)).appendTo(tr);
        $('<td/>').text($years.find('option:selected').text()).appendTo(tr);
        $('<td/>').append($('<button type="button" class="btn btn-white btn-xs">x</button>').on('click', function () { DomainTLD[removeFn](year); })).appendTo(tr);
        f.find('tbody.' + tbody).append(tr);
        f.find('#' + emptyId).remove();
        f.find('#' + counterId).val(n + 1);
        $years.find('option:selected').remove();
    },
    AddPrice: function () { DomainTLD.AddRow('', 'Price', 'AllowedYears', 'itemcount', 'divTldRecords', 'divPriceRecord', 'RemovePrice', 'noPrice'); },
    AddRenewPrice: function () { DomainTLD.AddRow('Renew', 'RenewalPrice', 'RenewPriceAllowedYears', 'renewitemcount', 'divRenewTLD', 'divRenewPriceRecord', 'RemoveRenewPrice', 'norenewPrice'); },
    RemoveRow: function (rowId, yearsId, year) {
        var f = $('form#addtld');
        f.find('#' + rowId + year).remove();
        f.find('#' + yearsId).append($('<option/>').val(year).text(year + (year == 1 ? ' Year' : ' Years')));
    },
    RemovePrice: function (year) { DomainTLD.RemoveRow('divPriceRecord', 'AllowedYears', year); },
    RemoveRenewPrice: function (year) { DomainTLD.RemoveRow('divRenewPriceRecord', 'RenewPriceAllowedYears', year); },
    // A check box with class "superior" shows the fields of class dependent-on-<its data-dependent> while checked.
    ShowHideFields: function () {
        $(this).closest('form').find('.dependent-on-' + $(this).attr('data-dependent')).toggle($(this).prop('checked'));
    },
    TLDPricing: function (tldId) {
        $.getJSON(Common.MakeUrl('DomainTLD/GetTldPrices', { tldId: tldId }), function (prices) {
            var $s = $('#TLDPrice').empty();
            $.each(prices, function (i, p) { $('<option/>').val(p.Year).text(p.Year + (p.Year == 1 ? ' Year - ' : ' Years - ') + p.Price).appendTo($s); });
            if (prices.length) { $('#RegisterDuration').val(prices[0].Year); }
        });
    }
};
// The add/edit form names no success handler.
Common.CloseDialogOnSave('form#addtld', function (answer) { return answer.IsSuccess; });
