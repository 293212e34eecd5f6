/*
 * Renders three SharePoint site views: a paged list of sites, a usage-info popup form and a paged
 * list of sub-sites. The two list pages read the refreshRow query flag and the model's current
 * page to choose a grid partial. They build action buttons that call client-side SharePointSites
 * handlers, then pass a GridModel with columns, rows, paging and sort state to Html.Partial. The
 * usage page puts localized title and breadcrumbs on its model, then writes a horizontal form of
 * label rows and a close button.
 */
namespace ASP {
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.SharePoint;
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    
    
    /// <summary>
    /// View over a SharePointSitesModel that sends one page of sites, or a single refreshed row, to
    /// the shared grid partials.
    /// </summary>
    public class _Page_Views_SharePointSites_ListSharePointSites_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.SharePoint.SharePointSitesModel> {

    /// <summary>
    /// Casts the running application to global_asax, so the cast throws InvalidCastException if the
    /// application is of any other type.
    /// </summary>
    protected global_asax ApplicationInstance {
        get {
            return ((global_asax)(Context.ApplicationInstance));
        }
    }


public _Page_Views_SharePointSites_ListSharePointSites_cshtml() {
}


public override void Execute() {

// Convert.ToBoolean gives false for a missing parameter and accepts "true" or "false" in any case;
// other text such as "1" throws FormatException.
var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
string partialName = "";
if(refreshRow)
{
    // Only the first site is passed, so a row refresh relies on the model holding the refreshed
    // site first; an empty list leaves OneRow null.
    ViewBag.OneRow =  Model.SPSites.FirstOrDefault();  
    partialName="GridColumns";
}
else
{
    // Page 1 renders the full "Grid" partial, while page 3 renders only "GridRows".
    partialName = Model.CurrentPage>1? "GridRows": "Grid";
}

   
    // Buttons keep the order they are added in, and each Onclick string names a client-side
    // handler. Only the delete button has an image.
    List<ButtonModel> buttons = new List<ButtonModel>();
    ButtonModel btn = new ButtonModel { Name = "btnusers", DisplayText = Localizer.T(Html, "list-sharepointsite", "SharePointUsers"), Onclick = "SharePointSites.SharePointUsers(this);", Image = "" };
    buttons.Add(btn);
    btn = new ButtonModel { Name = "btngroups", DisplayText = Localizer.T(Html, "list-sharepointsite", "SharePointGroups"), Onclick = "SharePointSites.SharePointGroups(this);", Image = "" };
    buttons.Add(btn);
    btn = new ButtonModel { Name = "btnusageinfo", DisplayText = Localizer.T(Html, "list-sharepointsite", "UsageInfo"), Onclick = "SharePointSites.UsageInfo(this);", Image = "" };
    buttons.Add(btn);
    btn = new ButtonModel { Name = "btnsubsites", DisplayText = Localizer.T(Html, "list-sharepointsite", "SharePointSubSites"), Onclick = "SharePointSites.SharePointSubSites(this);", Image = "" };
    buttons.Add(btn);
    btn = new ButtonModel { Name = "btndelete", DisplayText = Localizer.T(Html, "list-sharepointsite", "Delete"), Onclick = "SharePointSites.DeleteSite(this);", Image = "delete.png" };
    buttons.Add(btn);

WriteLiteral("\r\n\r\n\r\n");

// ColName values are looked up on the dynamic rows, so they must match the row objects' property
// names. The primary column's DataCols lists the fields carried with each row. The List
// constructor copies SPSites and throws ArgumentNullException if it is null. PostbackUrl targets
// this same action, so paging and sorting come back through this view with CurrentPage, SortBy and
// SortOrder set.
Write(Html.Partial(partialName,
        new GridModel
        {
            Columns = new List<GridColumns>
        {
            new GridColumns { IsPrimary=true, ColName = "SPSiteId", DataCols="SPSiteId,SPDomain,OrganizationName" },
            new GridColumns { DisplayName = Localizer.T(Html, "list-sharepointsite", "SiteName"), ColName = "SiteName"},
            new GridColumns { DisplayName = Localizer.T(Html, "list-sharepointsite", "DiskUsage[Used/Allocated]"), ColName = "DatabaseStorageSize", ColClass=TextAlign.Right},
            new GridColumns { DisplayName = Localizer.T(Html, "list-sharepointsite", "AccessURL"), ColName = "ClickUrl",ColumnType= ColumnTypes.Url },
        },
            Data = new List<dynamic>(Model.SPSites),
            PostbackUrl = Url.Action("ListSharePointSites", "SharePointSites"),
            NoRecordMessage = Localizer.T(Html, "list-sharepointsite", "NoRecordFound"),
            Pages = new GridPages
            {
                TotalRecords = Model.TotalRecords,
                CurPage = Model.CurrentPage,
                PageSize = Model.PageSize
            },
            Buttons = buttons,
            CurSortField = Model.SortBy,
            CurSortOrder = Model.SortOrder
        }));

WriteLiteral("\r\n");

        }
    }

/// <summary>
/// Popup view over a SharePointUsageInfoModel that shows storage and traffic figures for one site
/// as read-only form rows.
/// </summary>
public class _Page_Views_SharePointSites_UsageInfo_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.SharePoint.SharePointUsageInfoModel> {

    protected global_asax ApplicationInstance {
        get {
            return ((global_asax)(Context.ApplicationInstance));
        }
    }


public _Page_Views_SharePointSites_UsageInfo_cshtml() {
}


public override void Execute() {

WriteLiteral(" ");

    // Title and breadcrumb trail are written onto the model here, so they hold localized text
    // before anything reads them.
    Model.Title = Localizer.T(Html, "usage-info", "UsageInfo");
    Model.BredCrums = new List<string> { @Localizer.T(Html, "usage-info", "TH-Sites"), @Localizer.T(Html, "usage-info", "UsageInfo") };

WriteLiteral("\r\n<form");

WriteLiteral(" class=\"form-horizontal\"");

WriteLiteral(">\r\n<div>\r\n");

WriteLiteral("    ");

Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "usage-info", "SharePointSite"), (Html.DisplayLabel(Model.SiteName))));

WriteLiteral("\r\n\r\n\r\n");

 // A maximum level of 0 is shown as the localized "Unlimited", while a level of 500 is shown as
 // "500". The result goes into StorageMaxLevel, which the next row displays.
 Model.StorageMaxLevel= Model.StorageMaximumLevel==0? Localizer.T(Html, "usage-info", "Unlimited"):Model.StorageMaximumLevel.ToString();

WriteLiteral("\r\n");

WriteLiteral("    ");

Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "usage-info", "StorageMaximumLevel"), (Html.DisplayLabel(Model.StorageMaxLevel))));

WriteLiteral("\r\n");

WriteLiteral("    ");

// Numeric fields are turned into text with ToString under the current culture, with no unit or
// fixed decimal count added.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "usage-info", "StorageWarningLevel"), (Html.DisplayLabel(Model.StorageWarningLevel.ToString()))));

WriteLiteral("\r\n");

WriteLiteral("    ");

Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "usage-info", "DiskUsage"), (Html.DisplayLabel(Model.DatabaseStorageUsage.ToString()))));

WriteLiteral("\r\n");

WriteLiteral("    ");

Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "usage-info", "UsagePercentage"), (Html.DisplayLabel(Model.UsagePercentage.ToString()))));

WriteLiteral("\r\n");

WriteLiteral("    ");

Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "usage-info", "Bandwidth"), (Html.DisplayLabel(Model.Bandwidth.ToString()))));

WriteLiteral("\r\n");

WriteLiteral("    ");

Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "usage-info", "SiteHits"), (Html.DisplayLabel(Model.Hits.ToString()))));

WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">            \r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// The button is of type "button", so it does not submit the form. It only calls
// Layout.CloseModelDialog on the client.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-times\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                    Write(Localizer.T(Html, "popup-detail", "Close"));

WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n\r\n</div>\r\n</form>\r\n");

}
}

/// <summary>
/// Sub-site version of the site list. It has no usage-info button, and each row carries only
/// SPSiteId and SPDomain.
/// </summary>
public class _Page_Views_SharePointSites_ListSharePointSubSites_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.SharePoint.SharePointSubSitesModel> {

    protected global_asax ApplicationInstance {
        get {
            return ((global_asax)(Context.ApplicationInstance));
        }
    }


public _Page_Views_SharePointSites_ListSharePointSubSites_cshtml() {
}


public override void Execute() {

WriteLiteral(" ");

// Same rules as the site list: a missing flag means false, and text other than true or false
// throws FormatException.
var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
string partialName = "";
if(refreshRow)
{
    // As in the site list, a refresh shows only the first sub-site, and an empty list leaves
    // OneRow null.
    ViewBag.OneRow =  Model.SPSites.FirstOrDefault();  
    partialName="GridColumns";
}
else
{
    // Page 1 renders the full "Grid" partial, while later pages render only "GridRows".
    partialName = Model.CurrentPage>1? "GridRows": "Grid";
}

   
    // Same buttons as the site list minus usage info, so a sub-site row offers users, groups,
    // sub-sites and delete.
    List<ButtonModel> buttons = new List<ButtonModel>();
    ButtonModel btn = new ButtonModel { Name = "btnusers", DisplayText = Localizer.T(Html, "list-sharepointsite", "SharePointUsers"), Onclick = "SharePointSites.SharePointUsers(this);", Image = "" };
    buttons.Add(btn);
    btn = new ButtonModel { Name = "btngroups", DisplayText = Localizer.T(Html, "list-sharepointsite", "SharePointGroups"), Onclick = "SharePointSites.SharePointGroups(this);", Image = "" };
    buttons.Add(btn);
    btn = new ButtonModel { Name = "btnsubsites", DisplayText = Localizer.T(Html, "list-sharepointsite", "SharePointSubSites"), Onclick = "SharePointSites.SharePointSubSites(this);", Image = "" };
    buttons.Add(btn);
    btn = new ButtonModel { Name = "btndelete", DisplayText = Localizer.T(Html, "list-sharepointsite", "Delete"), Onclick = "SharePointSites.DeleteSite(this);", Image = "delete.png" };
    buttons.Add(btn);

WriteLiteral("\r\n\r\n");

Write(Html.Partial(partialName,
        new GridModel
        {
            Columns = new List<GridColumns>
        {
            new GridColumns { IsPrimary=true, ColName = "SPSiteId", DataCols="SPSiteId,SPDomain"},
            new GridColumns { DisplayName = Localizer.T(Html, "list-sharepointsite", "SiteName"), ColName = "SPHostHeader"},
            new GridColumns { DisplayName = Localizer.T(Html, "list-sharepointsite", "AccessURL"), ColName = "ClickUrl",ColumnType= ColumnTypes.Url },
        },
            Data = new List<dynamic>(Model.SPSites),
            PostbackUrl = Url.Action("ListSharePointSubSites", "SharePointSites", new { siteId=ViewBag.SiteId}),
            NoRecordMessage = Localizer.T(Html, "list-sharepointsubsite", "NoRecordFound"),
            Pages = new GridPages
            {
                TotalRecords = Model.TotalRecords,
                CurPage = Model.CurrentPage,
                PageSize = Model.PageSize
            },
            Buttons = buttons,
            CurSortField = Model.SortBy,
            CurSortOrder = Model.SortOrder
        }));

WriteLiteral("\r\n");

}
}
}
