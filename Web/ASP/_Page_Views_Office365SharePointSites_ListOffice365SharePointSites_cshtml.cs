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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Views\Office365SharePointSites\ListOffice365SharePointSites.cshtml"
    using BRARENEX.Web.Models.SharePoint;
    
    #line default
    #line hidden
    
    using BRARENEX.Web.Common.Enums;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MvcRazorClassGenerator", "1.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365SharePointSites/ListOffice365SharePointSites.cshtml")]
    public partial class _Page_Views_Office365SharePointSites_ListOffice365SharePointSites_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.SharePoint.SharePointSitesModel>
    {
        public _Page_Views_Office365SharePointSites_ListOffice365SharePointSites_cshtml()
        {
        }

        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {

#line 6 "..\..\Views\Office365SharePointSites\ListOffice365SharePointSites.cshtml"
  
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string viewName = "";

    if (refreshRow)
    {
        ViewBag.OneRow = Model.SPSites.FirstOrDefault();
        viewName = "GridColumns";
    }
    else
    {
        viewName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

    List<ButtonModel> buttons = new List<ButtonModel>();
    ButtonModel button = new ButtonModel();
    button.Name = "btnusers";
    button.DisplayText = Html.T("list-sharepointsite", "SharePointUsers");
    button.Onclick = "SharePointSites.Office365SharePointUsers(this);";
    button.Image = "";
    buttons.Add(button);

    button = new ButtonModel();
    button.Name = "btngroups";
    button.DisplayText = Html.T("list-sharepointsite", "SharePointGroups");
    button.Onclick = "SharePointSites.Office365SharePointGroups(this);";
    button.Image = "";
    buttons.Add(button);

    button = new ButtonModel();
    button.Name = "btndelete";
    button.DisplayText = Html.T("list-sharepointsite", "Delete");
    button.Onclick = "SharePointSites.DeleteOffice365SharePointSite(this);";
    button.Image = "delete.png";
    buttons.Add(button);
    
    
#line default
#line hidden
    WriteLiteral("\r\n\r\n");

WriteLiteral("\r\n");

 var grid = new GridModel
{
  Columns = new List<GridColumns>
              { 
                  new GridColumns{ IsPrimary = true, ColName = "SPSiteId", DataCols = "SPSiteId,SPDomain,OrganizationName" }, 
                  new GridColumns{ DisplayName = Html.T("list-sharepointsite", "SiteTitle"), ColName = "SPDomain"},
                  new GridColumns{ DisplayName = Html.T("list-sharepointsite", "AccessURL"), ColName = "ClickUrl", ColumnType = ColumnTypes.Url}, 
                  new GridColumns{ DisplayName = Html.T("list-sharepointsite", "TotalSiteUsers"), ColName = "TotalSiteUsers", ColClass = TextAlign.Right} 
              },
  Data = new List<object>(Model.SPSites),
  PostbackUrl = Url.Action("ListOffice365SharePointSites", "Office365SharePointSites", new { organizationId = ViewBag.OrganizationId }), 
  NoRecordMessage = Html.T("list-sharepointsite", "NoRecordFound"),
  Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
  Buttons = buttons,
  CurSortField = Model.SortBy,
  CurSortOrder = Model.SortOrder
};


#line 56 "..\..\Views\Office365SharePointSites\ListOffice365SharePointSites.cshtml"
Write(Html.Partial(viewName, grid));

#line default
#line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
