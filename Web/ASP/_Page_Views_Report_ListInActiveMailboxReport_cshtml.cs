namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    
    
    #line 850 "..\..\App_Web_a981zdzl\26\Views\Report\lib\..\..\ListInActiveMailboxReport.cshtml"
    using BRARENEX.Web.Models.Exchange;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    
    #line 967 "..\..\App_Web_a981zdzl\26\Views\Report\lib\..\..\ListInActiveMailboxReport.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.AspNet.Razor.Tools", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Report/ListInActiveMailboxReport.cshtml")]
    public class _Page_Views_Report_ListInActiveMailboxReport_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.InactiveUserListModel> {
        
        public _Page_Views_Report_ListInActiveMailboxReport_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 851 "..\..\App_Web_a981zdzl\26\Views\Report\lib\..\..\ListInActiveMailboxReport.cshtml"
  
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    var gridName = "";
    if (refreshRow)
    {
        ViewBag.OneRow = Model.InactiveUser.FirstOrDefault();
        gridName = "GridColumns";
    }
    else
    {
        gridName = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

#line default
#line hidden
            WriteLiteral("\r\n\r\n");
            
            #line 869 "..\..\App_Web_a981zdzl\26\Views\Report\lib\..\..\ListInActiveMailboxReport.cshtml"
      Write(Html.Partial(gridName,
    new GridModel()
    {
        Columns = new List<GridColumns>() {
       new GridColumns{
               DisplayName=Localizer.T(Html, "dynamic-reports", "DisplayName")
               ,ColName="DisplayName"}
          ,
          new GridColumns{
               DisplayName=Localizer.T(Html, "dynamic-reports", "LastLogonTime")
               ,ColName="LastLogonTimeDisplay"}
            },
        Data = new List<object>(Model.InactiveUser),
        PostbackUrl = Url.Action("ListInActiveMailboxReport", "Report") + "?reportModel=" + Model,
        NoRecordMessage = Localizer.T(Html, "dynamic-reports", "NoRecordFound"),
        Pages = new GridPages { TotalRecords = Model.TotalRecords, CurPage = Model.CurrentPage, PageSize = Model.PageSize },
        CurSortField = Model.SortBy,
        CurSortOrder = Model.SortOrder

    }));

#line default
#line hidden
            WriteLiteral("\r\n\r\n");
        }
    }
}
#pragma warning restore 1591
