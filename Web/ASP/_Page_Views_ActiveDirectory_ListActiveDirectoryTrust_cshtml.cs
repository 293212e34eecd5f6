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
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Dynamic;
    
    #line 2 "PublishTemp\Areas\User\Views\ActiveDirectory\ListActiveDirectoryTrust.cshtml"
    
    #line default
    #line hidden
    #line 3 "PublishTemp\Areas\User\Views\ActiveDirectory\ListActiveDirectoryTrust.cshtml"
    using BRARENEX.Web.Models.ActiveDirectory;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common.Enums;
    
    #line 7 "PublishTemp\Areas\User\Views\ActiveDirectory\ListActiveDirectoryTrust.cshtml"
    using System.Web.Configuration;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ActiveDirectory/ListActiveDirectoryTrust.cshtml")]
    public class _Page_Views_ActiveDirectory_ListActiveDirectoryTrust_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ActiveDirectory.ActiveDirectoryListModel>
    {
public _Page_Views_ActiveDirectory_ListActiveDirectoryTrust_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
public override void Execute()
{

	#line 5 "PublishTemp\Areas\User\Views\ActiveDirectory\ListActiveDirectoryTrust.cshtml"
       
        bool refreshGridRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
        string strPartialView = "";
        if (refreshGridRow)
        {
            ViewBag.OneRow = Model.ActiveDirectoryList.FirstOrDefault();
            strPartialView = "GridColumns";
        }
        else
        {
            strPartialView = Model.CurrentPage > 1 ? "GridRows" : "Grid";
        }

	
	#line default
	#line hidden
	WriteLiteral("\r\n\r\n\r\n");

	
	#line 21 "PublishTemp\Areas\User\Views\ActiveDirectory\ListActiveDirectoryTrust.cshtml"
Write(Html.Partial(strPartialView, new GridModel
{
    Columns = new List<GridColumns>()
    {
        new GridColumns(){IsPrimary = true, ColName = "ActiveDirectoryTrustId", DataCols = "ActiveDirectoryTrustId"},
        new GridColumns(){DisplayName = Localizer.T(Html, "list-activedirectory", "DomainController"), ColName = "DomainController"},
        new GridColumns(){DisplayName = Localizer.T(Html, "list-activedirectory", "ServerDisplayName"), ColName = "ServerDisplayName"},
        new GridColumns(){DisplayName = Localizer.T(Html, "list-activedirectory", "OrganizationCount"), ColName = "OrganizationCount", ColClass = TextAlign.Right},                
    },
    Data = new List<object>(Model.ActiveDirectoryList),
    PostbackUrl = Url.Action("ListActiveDirectoryTrust", "ActiveDirectory", new { id = 0 }),                                                                                                                                                                
    NoRecordMessage = Localizer.T(Html, "list-activedirectory", "NotFound"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize,
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
    Buttons = new List<ButtonModel>
    {
            new ButtonModel{Name="btnOrgs", DisplayText= Localizer.T(Html, "ListActiveDirectoryTrust", "Organizations"), Onclick="ActiveDirectory.ListOrganizations(this);", Image="edit.png"},
            new ButtonModel{Name="btnEdit", DisplayText= Localizer.T(Html, "ListActiveDirectoryTrust", "Edit"), Onclick="ActiveDirectory.Edit(this);", Image="edit.png"},
            new ButtonModel{Name="btnDelete", DisplayText= Localizer.T(Html, "ListActiveDirectoryTrust", "Delete"), Onclick="ActiveDirectory.Delete(this);", Image="delete.png"},
    }

}));

	
	#line default
	#line hidden
	WriteLiteral("\r\n\r\n\r\n");

}
    }
}
#pragma warning restore 1591
