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
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\ExchangeDistributionList\ListDistributionList.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\ExchangeDistributionList\ListDistributionList.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    
    
    #line 4 "..\..\Views\ExchangeDistributionList\ListDistributionList.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExchangeDistributionList/ListDistributionList.cshtml")]
    #line hidden
    public class _Page_Views_ExchangeDistributionList_ListDistributionList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeDistributionListsModel>
    {
        public _Page_Views_ExchangeDistributionList_ListDistributionList_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 2 "..\..\Views\ExchangeDistributionList\ListDistributionList.cshtml"
  
    bool isUpdate = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string partName = "";
    if (isUpdate)
    {
        ViewBag.OneRow = Model.DistributionList.FirstOrDefault();
        partName = "GridColumns";
    }
    else
    {
        partName = (Model.CurrentPage > 1 ? "GridRows" : "Grid");
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");


            
            #line 16 "..\..\Views\ExchangeDistributionList\ListDistributionList.cshtml"
Write(Html.Partial(partName, new GridModel
{
    Columns = new List<GridColumns>
    {
        new GridColumns {IsPrimary = true, ColName = "ExchangeDistributionListId",DataCols="ExchangeDistributionListId,OrganizationMSOLId"},
        new GridColumns(){ DisplayName=Localizer.T(Html, "list-ExchageDistributionList", "DisplayName"), ColName="DisplayName"},
        new GridColumns(){ DisplayName=Localizer.T(Html, "list-ExchageDistributionList", "EmailAddress"), ColName="EmailAddress"},
        new GridColumns(){ DisplayName=Localizer.T(Html, "list-ExchageDistributionList", "GroupType"), ColName="Type", ColumnType=ColumnTypes.Centre},
        
    },
    Data = new List<object>(Model.DistributionList),
    PostbackUrl = Url.Action("ListDistributionList", "ExchangeDistributionList", new { organizationId = Model.OrganizationId }),
    NoRecordMessage = Localizer.T(Html, "list-ExchageDistributionList", "nodistributionlistfound"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    CurSortField = Model.SortBy, CurSortOrder = Model.SortOrder,
    Buttons = new List<ButtonModel>()
    {
         new ButtonModel {Name = "btnDashboard",DisplayText = Localizer.T(Html, "list-ExchageDistributionList", "Dashboard") ,ShowIf="Obj.IsAccessDenied == false", Onclick = "DistributionList.ShowDashboard(this);", Image = "edit.png"},

         new ButtonModel {Name = "btnDistributionList",DisplayText = Localizer.T(Html, "list-ExchageDistributionList", "Delete") , Onclick = "DistributionList.DeleteDistributionList(this);", Image = "edit.png"},
    }
}))

            
            #line default
            #line hidden
;
WriteLiteral("\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
