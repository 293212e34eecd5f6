// The SharePoint site screens (sites, subsites, Office 365 sites); actions answer { ErrorCode, ErrorDescription }.
var SharePointSites = {
    Container: null,
    Row: function (el) { return $(el).GetGridSelectedRec(); },
    Post: function (el, url, data) {
        $.post(url, data, function (answer) {
            Layout.ShowMainStatusMsg(answer.ErrorCode == 0 ? 1 : 0, answer.ErrorDescription);
            Grid.Reload(el);
        });
    },
    BindSharePointSitesGrid: function (container) { SharePointSites.Container = $(container); },
    AddSharePointSite: function (organizationId) {
        Layout.ModelDialog('/SharePointSites/AddSharePointSite?organizationId=' + organizationId, '');
    },
    UsageInfo: function (el) {
        Layout.ModelDialog('/SharePointSites/UsageInfo?siteId=' + SharePointSites.Row(el).spsiteid, $(el).text());
    },
    SharePointSubSites: function (el) {
        Layout.LoadContent('/SharePointSites/SubSiteIndex?siteId=' + SharePointSites.Row(el).spsiteid);
    },
    DeleteSite: function (el) {
        Alert.Confirm($(el).text() + '?', function () { SharePointSites.Post(el, '/SharePointSites/DeleteSite', { siteId: SharePointSites.Row(el).spsiteid }); });
    },
    SharePointGroups: function (el) {
        Layout.LoadContent('/SharePointGroups/ListSharePointGroups?siteId=' + SharePointSites.Row(el).spsiteid);
    },
    // Adds a user to the site (the user form of the site).
    SharePointUsers: function (el) {
        Layout.ModelDialog('/SharePointUsers/AddSharePointUser?siteId=' + SharePointSites.Row(el).spsiteid, $(el).text());
    },
    // An Office 365 site's users, chosen among the organization's Office 365 users.
    Office365SharePointUsers: function (el) {
        Layout.ModelDialog('/Office365SharePointSites/SiteUsers?siteId=' + SharePointSites.Row(el).spsiteid, $(el).text());
    },
    Office365SharePointGroups: function (el) {
        Layout.LoadContent('/Office365SharePointGroups/Index?siteId=' + SharePointSites.Row(el).spsiteid);
    },
    DeleteOffice365SharePointSite: function (el) {
        Alert.Confirm($(el).text() + '?', function () { SharePointSites.Post(el, '/Office365SharePointSites/DeleteOffice365SharePointSite', { siteId: SharePointSites.Row(el).spsiteid }); });
    },
    AddOffice365SharePointSite: function (organizationId) {
        Layout.ModelDialog('/Office365SharePointSites/AddOffice365SharePointSite?organizationId=' + organizationId, '');
    },
    // Fills the site form's locale list, then its template and time zone lists.
    GetOffice365SharePointServerLocales: function () {
        SharePointSites.FillOptions('LocaleId', 'Locale', SharePointSites.Office365LocaleChange);
    },
    Office365LocaleChange: function () {
        SharePointSites.FillOptions('TemplateId', 'Template');
        SharePointSites.FillOptions('TimeZoneId', 'TimeZone');
    },
    FillOptions: function (name, kind, done) {
        var $list = $('#addsharepointsite [name=' + name + ']');
        $.getJSON('/Office365SharePointSites/GetSiteOptions', { kind: kind }, function (items) {
            $list.empty();
            $.each(items, function (i, item) { $list.append($('<option/>').val(item.Value).text(item.DisplayName)); });
            if (done) done();
        });
    }
};

var SharePointSubSites = {
    Container: null,
    BindSharePointSubSitesGrid: function (container) { SharePointSubSites.Container = $(container); },
    AddSharePointSubSite: function (siteId) {
        Layout.ModelDialog('/SharePointSites/AddSharePointSite?parentSiteId=' + siteId, '');
    }
};
