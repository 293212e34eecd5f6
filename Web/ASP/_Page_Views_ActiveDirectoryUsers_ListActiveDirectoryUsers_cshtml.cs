#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ActiveDirectoryUsers/ListActiveDirectoryUsers.cshtml")]
    public class _Page_Views_ActiveDirectoryUsers_ListActiveDirectoryUsers_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ActiveDirectory.ActiveDirectoryUserListModel>
    {
        
        public _Page_Views_ActiveDirectoryUsers_ListActiveDirectoryUsers_cshtml()
        {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 3 "..\..\Views\ActiveDirectoryUsers\ListActiveDirectoryUsers.cshtml"
  
    var isRefreshedRowData = Convert.ToBoolean(this.Request.QueryString["refreshRow"]);
    string viewToLoad = "";
    if (isRefreshedRowData)
    {
        ViewBag.OneRow = Model.ActiveDirectoryObjects.FirstOrDefault();
        viewToLoad = "GridColumns";
    }
    else
    {
        viewToLoad = ((Model.CurrentPage > 1) ? "GridRows" : "Grid");
    }
    int organizationId = (int)ViewBag.OrganizationId;
    string curSubOuName = ViewBag.SubOuName;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 18 "..\..\Views\ActiveDirectoryUsers\ListActiveDirectoryUsers.cshtml"
Write(Html.Partial(viewToLoad, new BRARENEX.Web.Models.Shared.GridModel
{
    Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>
    {
        new BRARENEX.Web.Models.Shared.GridColumns
        {
            IsPrimary = true,
            ColName = "ActiveDirectoryObjectId",
            DataCols = "ActiveDirectoryObjectId,IsDisabled"
        },
        new BRARENEX.Web.Models.Shared.GridColumns
        {
            DisplayName = BRARENEX.Web.Common.Localizer.T(Html,"active-directory-user","Username"),
            ColName = "SystemName"
        },
        new BRARENEX.Web.Models.Shared.GridColumns
        {
            DisplayName = BRARENEX.Web.Common.Localizer.T(Html,"active-directory-user","Login"),
            ColName = "LoginName"
        },
         new BRARENEX.Web.Models.Shared.GridColumns
        {
            DisplayName = BRARENEX.Web.Common.Localizer.T(Html,"active-directory-user","Status"),
            ColName = "Status",
            ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.Image
        },     
    },
    Data = new List<object>(Model.ActiveDirectoryObjects),
    PostbackUrl = Url.Action("ListActiveDirectoryUsers", "ActiveDirectoryUsers", new { organizationId = organizationId, subOuName = curSubOuName }),
    NoRecordMessage = BRARENEX.Web.Common.Localizer.T(Html, "active-directory-user", "NoRecordFound"),
    Pages = new BRARENEX.Web.Models.Shared.GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>
    {
        new BRARENEX.Web.Models.Shared.ButtonModel()
        {
            Name = "btnEditUser",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html,"active-directory-user","Dashboard"),                            
            Onclick = "ActiveDirectoryUser.Dashboard(this);",
            Image=""
        },
        new BRARENEX.Web.Models.Shared.ButtonModel()
        {
            Name = "btnEnDisable",
            DisplayText =  string.Format("Obj.IsDisabled  == true ?  \"{0}\"  : \"{1}\"" ,BRARENEX.Web.Common.Localizer.T(Html,"active-directory-user","Enable") , BRARENEX.Web.Common.Localizer.T(Html,"active-directory-user","Disable")),                           
                   EvalDisplayText = true,
            Onclick = "ActiveDirectoryUser.EnDisableActiveDirectoryUser(this);",
            Image="DisableIcon.png"
        },
        new BRARENEX.Web.Models.Shared.ButtonModel()
        {
            Name = "btnDelete",
            DisplayText = BRARENEX.Web.Common.Localizer.T(Html,"active-directory-user","Delete"),                           
            Onclick = "ActiveDirectoryUser.DeleteActiveDirectoryUser(this);",
            Image="delete.png"
        }
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 96 "..\..\Views\ActiveDirectoryUsers\ListActiveDirectoryUsers.cshtml"
Write(Html.Hidden("ListAdUsers_SubOuName", curSubOuName));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
