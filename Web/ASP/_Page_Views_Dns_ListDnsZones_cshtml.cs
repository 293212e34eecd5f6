/*
 * Renders the DNS zone list as a grid by handing a GridModel to one of several partial views.
 * Query-string flags choose which partial is used, and the session role decides which columns are
 * shown. Each row button carries a ShowIf condition, kept as text, that refers to the row as Obj.
 */
namespace ASP
{
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Models.Dns;
    using BRARENEX.Web.Models.Shared;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    #line 1 "..\..\Views\Dns\ListDnsZones.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Dns\ListDnsZones.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    
    public class _Page_Views_Dns_ListDnsZones_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Dns.DnsZonesModel>
    {
        /// <summary>
        /// Casts the request's application object to global_asax; the cast throws if the
        /// application is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute()
        {
            
            #line 3 "..\..\Views\Dns\ListDnsZones.cshtml"
  
    // Convert.ToBoolean returns false for a missing parameter, parses "true" or "false" in any
    // case, and throws FormatException for other text.
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    bool addNewRow = Convert.ToBoolean(Request.QueryString["addNewRow"]);
    string NextViewName = "";
    if (refreshRow)
    { 
        // In refresh mode only the first zone is used; with an empty list FirstOrDefault puts null
        // here.
        ViewBag.OneRow = Model.DnsZones.FirstOrDefault();
        // A refresh with addNewRow=true renders "GridRows", and a refresh without it renders
        // "GridColumns".
        NextViewName = addNewRow ? "GridRows" : "GridColumns";
    }
    else
    { 
        // Page 1 gets the full "Grid" partial, while later pages get "GridRows"; for example,
        // CurrentPage 3 picks "GridRows".
        NextViewName = Model.CurrentPage > 1 ? "GridRows" : "Grid"; 
    }

    List<GridColumns> cols = new List<GridColumns>();
    // The primary column carries both the zone id and the website id as data columns.
    cols.Add(new GridColumns { IsPrimary = true, ColName = "DnsZoneId", DataCols = "DnsZoneId,WebsiteId" });
    cols.Add(new GridColumns { DisplayName = Localizer.T(Html, "reseller-dns", "ZoneName"), ColName = "DisplayDnsZoneName", ColumnType = ColumnTypes.Anchor });
    // Users who are not clients also see the owner column.
    if (!SessionObjects.IsClient)
    {
        cols.Add(new GridColumns { DisplayName = Localizer.T(Html, "reseller-dns", "OwnerName"), ColName = "OwnerName", ColClass = ScreenResolution.Small });
    }

    // ColClass is the literal "provider-td" joined directly to the ExtraSmall value, with nothing
    // added between them.
    cols.Add(new GridColumns { DisplayName = Localizer.T(Html, "reseller-dns", "DnsType"), ColName = "DisplayDnsType", ColumnType = ColumnTypes.Anchor, ColClass = "provider-td" + ScreenResolution.ExtraSmall });
    // we are adding server column for only host.
    if (SessionObjects.IsHost)
    {
        cols.Add(new GridColumns { DisplayName = Localizer.T(Html, "reseller-dns", "ServerName"), ColName = "ServerName", ColClass = ScreenResolution.Medium });
    }
      
    
    #line default
    #line hidden
WriteLiteral("\r\n\r\n");

    
    #line 23 "..\..\Views\Dns\ListDnsZones.cshtml"
// Model.DnsZones is copied into a List<Object> so the grid can accept rows of any type.
Write(Html.Partial(NextViewName, new GridModel
    {
        Columns = cols,
        Data = new List<Object>(Model.DnsZones),
        PostbackUrl = Url.Action("ListDnsZones", "Dns"),
        NoRecordMessage = Localizer.T(Html, "reseller-dns", "NoRecordFound"),
        Pages = new GridPages() { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
        Buttons = new List<ButtonModel>{ 
            new ButtonModel { Name = "btnEditDnsZone", ShowIf = "Obj.IsAccessDenied == false && Obj.ProviderName != \"clouddns\"", DisplayText = Localizer.T(Html, "reseller-dns","EditDnsZone"), Onclick = "Dns.EditDnsZone(this);" }, 
            new ButtonModel { Name = "btnZoneEditor", DisplayText = Localizer.T(Html, "reseller-dns", "ZoneEditor"), Onclick = "Dns.EditDnsZoneStructure(this);" },
            new ButtonModel { Name = "btnZoneDNSSECInstall", ShowIf = "Obj.IsDNSSECInstalled == false && Obj.IsServerDNSSECAllowed == true", DisplayText = Localizer.T(Html, "reseller-dns", "InstallDNSSEC"), Onclick = "Dns.DnsZoneInstallDnsSec(this);" },
            new ButtonModel { Name = "btnZoneDNSSECUnInstall", ShowIf = "Obj.IsDNSSECInstalled == true && Obj.IsServerDNSSECAllowed == true", DisplayText = Localizer.T(Html, "reseller-dns", "UnInstallDNSSEC"), Onclick = "Dns.DnsZoneUninstallDnsSec(this);" },
            new ButtonModel { Name = "btnZoneDnsZoneGetDnsSecKey", ShowIf = "Obj.IsDNSSECInstalled == true && Obj.IsServerDNSSECAllowed == true", DisplayText = Localizer.T(Html, "reseller-dns", "GetDNSSECDsKey"), Onclick = "Dns.DnsZoneGetDnsSecKey(this);" },
            new ButtonModel { Name = "btnDelDnsZone", DisplayText = Localizer.T(Html, "reseller-dns","DeleteDnsZone"), Onclick = "Dns.DeleteDnsZone(this);" } },
        CurSortField = Model.SortBy,
        CurSortOrder = Model.SortOrder
    }));

#line default
#line hidden
        }
    }
}
#pragma warning restore 1591
