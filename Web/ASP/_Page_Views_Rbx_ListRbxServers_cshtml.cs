/*
 * Renders the Rbx server list as a grid by choosing one of three partial views and passing it a
 * GridModel built from the ServersModel. The refreshRow query-string flag and the current page
 * pick the partial: a single-row refresh, a later page of rows, or the full grid. Column, button
 * and empty-list texts come from the server-backup localization section. Paging and sort state are
 * copied from the model so the grid can post back to ListRbxServers with them.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using BRARENEX.Web.Models.Rbx;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Servers;
    using BRARENEX.Web.Models.Shared;
    
    #line 78 "..\..\Views\_ViewImports.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Rbx\ListRbxServers.cshtml"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    using System.Web.WebPages.Html;
    
    
    public class _Page_Views_Rbx_ListRbxServers_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Servers.ServersModel>
    {
 public _Page_Views_Rbx_ListRbxServers_cshtml()
        {
        }

/// <summary>
/// Casts the request's application object to global_asax; an application instance of any other type
/// makes this getter throw InvalidCastException.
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
            
            #line 3 "..\..\Views\Rbx\ListRbxServers.cshtml"
  
    // Convert.ToBoolean treats a missing parameter (null) as false and accepts only true or false
    // in any letter case; any other text throws FormatException before anything is written.
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string v = "";
    if (refreshRow)
    {
        // With refreshRow set, only the first server is exposed through ViewBag.OneRow; an empty
        // server list leaves it null.
        ViewBag.OneRow = Model.Servers.FirstOrDefault();
        v = "GridColumns";
    }
    else
    {
        // Example: CurrentPage 3 selects GridRows, while page 1, 0 or a negative page selects
        // Grid.
        v = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

#line default
#line hidden
            WriteLiteral("\r\n\r\n");


            
            #line 21 "..\..\Views\Rbx\ListRbxServers.cshtml"
// Data is a new List<dynamic> copied from Model.Servers, and each column's ColName names the value
// the grid reads; ServerId is marked primary and also supplies DataCols. The Backup button has a
// ShowIf on the row's DisableBackupButton being false, while Restore has no condition.
Write(Html.Partial((v), new BRARENEX.Web.Models.Shared.GridModel
{
    Columns = new List<GridColumns>()
    {
        new GridColumns() { IsPrimary=true,ColName = "ServerId", DataCols = "ServerId" ,},
        new GridColumns() { DisplayName=Localizer.T

(Html,"server-backup","ServerName"),ColName = "SystemNameWithIp"},
        new GridColumns() { DisplayName=Localizer.T

(Html,"server-backup","BackupFrequency"),ColName = "BackupFrequencyDisplay"}, 
        new GridColumns() { DisplayName=Localizer.T

(Html,"server-backup","LastBackupTime"),ColName = "BackupTimeDisplay"}, 
        new GridColumns() { DisplayName=Localizer.T

(Html,"server-backup","LastBackupStatus"),ColName = "LastBackupStatusDisplay", ColumnType = ColumnTypes.Icon},
        new GridColumns() { DisplayName=Localizer.T

(Html,"server-backup","LastRestoreStatus"),ColName = "LastRestoreStatusDisplay", ColumnType = ColumnTypes.Icon},

    },
    Data = new List<dynamic>(Model.Servers),
    PostbackUrl = Url.Action("ListRbxServers", "Rbx"),
    NoRecordMessage = Localizer.T

(Html,"server-backup","NoRecordFound"),
    Pages = new GridPages()
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons = new List<ButtonModel>{
        new ButtonModel{Name="btnBackup",DisplayText=Localizer.T

(Html,"server-backup","Backup"),ShowIf="Obj.DisableBackupButton==false",Onclick="Servers.BackupServer(this);"},
        new ButtonModel{Name="btnRestore",DisplayText=Localizer.T

(Html,"server-backup","Restore"),Onclick="Servers.RestoreServer(this);"}
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
} ));

#line default
#line hidden
WriteLiteral("\r\n");


        }
    }
}
#pragma warning restore 1591
