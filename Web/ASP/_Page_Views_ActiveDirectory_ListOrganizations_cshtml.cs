namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Security;
    using Microsoft.CSharp.RuntimeBinder;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.ActiveDirectory;
    using BRARENEX.Web.Models.Shared;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "4.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ActiveDirectory/ListOrganizations.cshtml")]
    public partial class _Page_Views_ActiveDirectory_ListOrganizations_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ActiveDirectory.ActiveDirectoryOrganizationsModel> {
        
        #line hidden
        public _Page_Views_ActiveDirectory_ListOrganizations_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute() {

            
            #line 14 "..\..\Views\ActiveDirectory\ListOrganizations.cshtml"
 
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    var curTemplate = "";
    if (refreshRow)
    {
        ViewBag.OneRow = Model.Organizations.FirstOrDefault();
        curTemplate = "GridColumns";
    }
    else
    {
        curTemplate = (Model.CurrentPage > 1) ? "GridRows" : "Grid";
    }
    
    
    
    List<ButtonModel> customButtons = new List<ButtonModel>();
    var dashboard = new ButtonModel
    {
        Name = "btnDashboard",
        DisplayText = Localizer.T(Html, "active-directory-organizations", "Dashboard"),
        Onclick = "ActiveDirectoryOrganization.OrganizationDashboard(this);",
        Image = "delete.png",
    };
    
    customButtons.Add(dashboard);
    // The organization's sub OUs (the SubOus screen, whose breadcrumbs lead back here).
    customButtons.Add(new ButtonModel { Name = "btnSubOus", DisplayText = Localizer.T(Html, "active-directory-organizations", "ActiveDirectoryOUs"), Onclick = "ActiveDirectoryOrganization.SubOus(this);", Image = "" });
    // The users of the organization itself, outside its sub OUs (the users screen, whose breadcrumbs lead back here).
    customButtons.Add(new ButtonModel { Name = "btnUsers", DisplayText = Localizer.T(Html, "active-directory-organizations", "ActiveDirectoryUsers"), Onclick = "ActiveDirectoryOrganization.Users(this);", Image = "" });
    
    var deleteOrganization = new ButtonModel
    {
        Name = "btnDelete",
        DisplayText = Localizer.T(Html, "active-directory-organizations", "DeleteService"),
        Onclick = "ActiveDirectoryOrganization.DeleteOrganization(this);",
        Image = "delete.png",
    };
    
    customButtons.Add(deleteOrganization);

    List<GridColumns> columns = new List<GridColumns>();
    GridColumns col = new GridColumns { IsPrimary = true, ColName = "OrganizationId", DataCols = "OrganizationId,SystemName,TotalAdUsers,TotalAdGroups,TotalAdContacts" };
    columns.Add(col);
    
    col = new GridColumns { DisplayName = Localizer.T(Html, "active-directory-organizations", "OrganizationName"), ColName = "SystemName" };
    columns.Add(col);

    if (!SessionObjects.IsClient)
    {
        col = new GridColumns { DisplayName = Localizer.T(Html, "active-directory-organizations", "Owner"), ColName = "OwnerName", ColClass = ScreenResolution.Small };
        columns.Add(col);
    }

    col = new GridColumns { DisplayName = Localizer.T(Html, "active-directory-organizations", "Provider"), ColName = "DisplayProviders", ColumnType = ColumnTypes.Template, ColClass = "provider-td" + ScreenResolution.ExtraSmall };
    columns.Add(col);
    
    col = new GridColumns { DisplayName = Localizer.T(Html, "active-directory-organizations", "TotalUsers"), ColName = "TotalAdUsers", ColClass = TextAlign.Right + ScreenResolution.Medium };
    columns.Add(col);
   
    col = new GridColumns { DisplayName = Localizer.T(Html, "active-directory-organizations", "TotalGroups"), ColName = "TotalAdGroups", ColClass = TextAlign.Right + ScreenResolution.Medium };
    columns.Add(col);

    col = new GridColumns { DisplayName = Localizer.T(Html, "active-directory-organizations", "TotalContacts"), ColName = "TotalAdContacts", ColClass = TextAlign.Right + ScreenResolution.Medium };
    columns.Add(col);

    if (SessionObjects.IsHost)
    {
        col = new GridColumns { DisplayName = Localizer.T(Html, "active-directory-organizations", "ServerName"), ColName = "ServerName", ColClass = ScreenResolution.Small };
        columns.Add(col);
    }

    var data = new List<object>(Model.Organizations);


            
            #line default
            #line hidden
WriteLiteral("\r\n");



WriteLiteral("\r\n");


            
            #line 97 "..\..\Views\ActiveDirectory\ListOrganizations.cshtml"
Write(Html.Partial(curTemplate, new GridModel
{
    Columns = columns,
    Data = data,
    PostbackUrl = Url.Action("ListOrganizations", "ActiveDirectory"),
    NoRecordMessage = Localizer.T(Html, "active-directory-organizations", "NoRecordFound"),
    Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
    Buttons = customButtons,
    CurSortField = Model.SortBy,
    CurSortOrder  = Model.SortOrder,
}));


            
            #line default
            #line hidden
WriteLiteral("\r\n");


        }
    }
}
#pragma warning restore 1591
